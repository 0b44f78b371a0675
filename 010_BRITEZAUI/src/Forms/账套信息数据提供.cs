/*
 * Serves account sets to a list form straight from the sys_account data-access object, with no
 * business layer: reads fetch the whole filtered list and page it locally, and writes go to the
 * same object.
 */
using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
using Pub.Controls;
using System.Windows.Forms;
namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Data provider of the account sets (zd_account).
    /// </summary>
    public class 账套信息数据提供 : IDataManage 
    {
        private readonly BRITEZA.DAL.sys_account dal = new BRITEZA.DAL.sys_account();

        public iData EmptyData
        {
            get 
            {
                return new BRITEZA.Model.sys_account();
            }
        }
        public iData DefaultValue
        {
            get 
            { 
                return new BRITEZA.Model.sys_account(); 
            }
        }

        public bool UpdateData(iData data)
        {
            dal.Update((BRITEZA.Model.sys_account)data);
            return true;
        }

        public bool InsertData(iData data)
        {
            // An insert counts as successful only when Add returns a key above zero.
            return dal.Add((BRITEZA.Model.sys_account)data) > 0; 
        }

        public bool DeleteData(object identity)
        {
            dal.Delete(System.Convert.ToInt32(identity));
            return true; 
        }

        public iData GetFromDataRow(DataRow data)
        {
            return dal.DataRowToModel(data); 
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // Each list entry is a DataRow of the requested page, taken with Select(), not a model
            // object.
            return new List<object>(GetDataTable(_SearchSql, _OrderByString, page, size, out allcount).Select()); 
        }

        /// <summary>
        /// 账套在系统库中 (sys_account 的连接), 按页取出
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // A null filter becomes an empty string; the whole result is loaded from the first
            // table, then CustomData.Page cuts out the page and sets allcount, so every page
            // request runs the full query.
            return Pub.Core.CustomData.Page(dal.GetList(_SearchSql ?? "").Tables[0], page, size, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_account"; }
        }
    }
}
