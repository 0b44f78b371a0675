/*
 * Supplies data operations for the zd_gl_jspzPrint table to code that works through IDataManage.
 * Inserts and updates go to ModelSql using DefaultTableName, and DefaultValue gives a new blank
 * model. Delete reports success without doing anything, and the lookup and list members return
 * null.
 */
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Core.Interfaces;
using Pub.Core;
using Pub.Controls;
using BRITEZA.Model;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 
    /// 收据打印 的数据操作（数据获取、插入 更新 删除）
    /// 
    /// </summary>
    public class 收据打印数据提供 : IDataManage
    {
        public iData EmptyData
        {
            get { return null; }
        }
        public iData DefaultValue
        {
            // A new instance is built on every read, so callers never share one default object.
            get { return new BRITEZA.Model.zd_gl_jspzPrint(); }
        }
        public bool UpdateData(iData data)
        {
            return BRITEZA.DAL.ModelSql.Update(DefaultTableName, data);
        }
        public bool InsertData(iData data)
        {
            // Insert's result is written back into data.Identity, so the caller's object carries
            // its new key. Success means that key converts to a nonzero Int64; a null result
            // converts to 0 and reports failure.
            data.Identity = BRITEZA.DAL.ModelSql.Insert(DefaultTableName, data);
            return System.Convert.ToInt64(data.Identity) != 0;
        }
        /// <summary>
        /// 删除 无需执行
        /// </summary>
        /// <param name="identity"> 数据的唯一标识 </param>
        /// <returns>删除成功返回 true</returns>
        public bool DeleteData(object identity)
        {
            return true;
        }
        public iData GetFromDataRow(DataRow data)
        {
            return null;
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;
            return null;
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        { allcount = 0; return null; }
        public string DefaultTableName
        {
            get { return "zd_gl_jspzPrint"; }
        }
    }
}
