using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
using Pub.Controls;
using BRITEZA.Model;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms.家庭农场.生产作业记录
{
    /// <summary>
    /// Paged read source for HOME_FARM_PRODUCTION_RECORDS. The table name is fixed in both read
    /// methods, and the years and period fields are not used by them.
    /// </summary>
    public class 生产作业记录数据提供 : IDataManage
    {
        private int years;
        private int period;
        #region "接口实现"
        public iData EmptyData
        {
            get
            {
                return null;
            }
        }
        public iData DefaultValue
        {
            get
            {
                return null;
            }
        }
        public bool UpdateData(iData data)
        {
            return true;
        }
        public bool InsertData(iData data)
        {
            return true;
        }
        public bool DeleteData(object identity)
        {
            return true;
        }
        public iData GetFromDataRow(DataRow data)
        {
            return null;
        }
        /// <summary>
        /// Returns one page of work records. allcount is filled with the total match count across
        /// all pages.
        /// </summary>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList("HOME_FARM_PRODUCTION_RECORDS", _SearchSql, _OrderByString, page, size, out allcount);
        }

        /// <summary>
        /// Returns a DataTable for grid binding. GetPageDataTable expects page and size before the
        /// table name.
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, "HOME_FARM_PRODUCTION_RECORDS", _SearchSql, _OrderByString, out allcount);
        }

        public string DefaultTableName
        {
            get { return null; }
        }
        #endregion
    }
}
