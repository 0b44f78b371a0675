/*
 * Serves the zd_code table to code that works through IDataManage. Reads come from
 * Pub.Core.CustomData as paged lists or tables, ordered by codeCode unless the caller gives an
 * order, and GetFromDataRow turns a row into a zd_code model. Update, insert and delete report
 * success without touching the table, and the empty and default values are null.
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
    /// 科目 的数据操作（数据获取、插入 更新 删除）
    /// 
    /// </summary>
    public class 科目数据提供 : IDataManage
    {
        public iData EmptyData
        {
            get { return null; }
        }
        public iData DefaultValue
        {
            get { return null; }
        }
        /// <summary>
        /// 修改 无需执行
        /// </summary>
        /// <param name="data">带有修改后 数据的数据</param>
        /// <returns>修改成功返回 true</returns>
        public bool UpdateData(iData data)
        {
            return true;
        }
        /// <summary>
        /// 添加 无需执行
        /// </summary>
        /// <param name="data"> 带有数据的 行</param>
        /// <returns>添加成功返回 true</returns>
        public bool InsertData(iData data)
        {
            return true;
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
            BRITEZA.Model.zd_code model = BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.zd_code>(data);
            // Copying id into Identity lets callers that only see iData identify the row by its
            // zd_code id.
            model.Identity = model.id;
            return model;
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // A null or empty order string falls back to codeCode, so "" sorts by code while "id
            // desc" passes through unchanged; CustomData fills allcount.
            return Pub.Core.CustomData.GetList(DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "codeCode" : _OrderByString, page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // This uses the same fallback as GetList, but GetPageDataTable takes page and size
            // before the table name, so its argument order differs from the GetList call.
            return Pub.Core.CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "codeCode" : _OrderByString, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_code"; }
        }
    }
}
