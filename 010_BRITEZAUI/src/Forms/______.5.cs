using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
using Pub.Controls;
using BRITEZA.Model;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Paged read source for the OPERATORS table, which holds users. The filter and sort strings go
    /// to CustomData exactly as received.
    /// </summary>
    public class 用户数据提供 : IDataManage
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
        /// Returns one page of operators. allcount receives the total number of matches, not the
        /// number of rows on this page.
        /// </summary>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList("OPERATORS", _SearchSql, _OrderByString, page, size, out allcount);
        }

        /// <summary>
        /// The table name sits third here, after page and size, because GetPageDataTable orders its
        /// parameters differently from GetList.
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, "OPERATORS", _SearchSql, _OrderByString, out allcount);
        }

        public string DefaultTableName
        {
            get { return null; }
        }
        #endregion
    }
}
