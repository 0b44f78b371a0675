/*
 * Implements IDataManage with nothing behind it. Every read returns null, every write reports true
 * without storing anything, and both list queries set the total count to zero.
 */
using System.Collections.Generic;
using System.Data;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms
{
    public class 记账凭证封面数据提供 : IDataManage
    {
        public 记账凭证封面数据提供()
        {
        }

        public iData EmptyData
        {
            get { return null; }
        }

        public iData DefaultValue
        {
            get { return null; }
        }

        /// <summary>
        /// Returns true for any argument, including null, and keeps nothing, so a caller checking
        /// the result sees success.
        /// </summary>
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
        /// Ignores the search, order, page and size arguments, sets allcount to 0 and returns null
        /// rather than an empty list, so callers must check for null before iterating.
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

        public string DefaultTableName
        {
            get { return null; }
        }
    }
}
