using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
using Pub.Controls;
using System.Windows.Forms;
namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Placeholder provider: every read returns null or zero rows, and every write reports success
    /// without storing anything.
    /// </summary>
    public class 账套信息数据提供 : IDataManage 
    {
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
        /// Callers get a null list rather than an empty one, with allcount set to 0, so they must
        /// check for null before iterating.
        /// </summary>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;
            return null; 
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;
            return null; 
        }
        /// <summary>
        /// No table name is supplied, so nothing can build a query from this provider.
        /// </summary>
        public string DefaultTableName
        {
            get { return null; }
        }
    }
}
