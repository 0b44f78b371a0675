using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Data provider for traded products; every query returns null and every write reports success.
    /// </summary>
    public class 交易取数数据提供 : IDataManage
    {
        /// <summary>
        /// Both EmptyData and DefaultValue return null, so a caller that builds a new record from
        /// them gets null.
        /// </summary>
        public Pub.Core.Interfaces.iData EmptyData
        {
            get
            {
                return null;
            }
        }

        public Pub.Core.Interfaces.iData DefaultValue
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Update, insert and delete always return true and store nothing.
        /// </summary>
        public bool UpdateData(Pub.Core.Interfaces.iData data)
        {
            return true;
        }

        public bool InsertData(Pub.Core.Interfaces.iData data)
        {
            return true;
        }

        public bool DeleteData(object identity)
        {
            return true;
        }

        public Pub.Core.Interfaces.iData GetFromDataRow(System.Data.DataRow data)
        {
            return null;
        }

        /// <summary>
        /// allcount is always 0 and the list is null, so a pager reads zero rows and must not
        /// iterate the result.
        /// </summary>
        public System.Collections.Generic.List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;
            return null;
        }

        public string DefaultTableName
        {
            get { return null; }
        }

        /// <summary>
        /// Same contract as GetList: zero count and a null table.
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;
            return null;
        }
    }
}
