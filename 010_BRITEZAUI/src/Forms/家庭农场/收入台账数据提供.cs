/*
 * A read source for the income ledger of the family farm that pages rows from
 * HOME_FARM_INCOME_ITEMS through CustomData. GetList returns rows as objects and GetDataTable
 * returns a DataTable, and both report the total match count through allcount.
 */
using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
using Pub.Controls;
using BRITEZA.Model;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms.家庭农场
{
    public class 收入台账数据提供 : IDataManage
    {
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
        /// The table name is written out here and in GetDataTable rather than read from
        /// DefaultTableName, so a rename must touch both calls.
        /// </summary>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList("HOME_FARM_INCOME_ITEMS", _SearchSql, _OrderByString, page, size, out allcount);
        }

        /// <summary>
        /// CustomData.GetPageDataTable takes page and size first, unlike GetList, which takes them
        /// after the filter and sort text.
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, "HOME_FARM_INCOME_ITEMS", _SearchSql, _OrderByString, out allcount);
        }

        public string DefaultTableName
        {
            get { return null; }
        }
        #endregion
    }
}
