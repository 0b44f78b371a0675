/*
 * Satisfies IDataManage with no data behind it: every member returns null, true or a zero count,
 * so nothing is read or written.
 */
using System.Data;
using System.Collections.Generic;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 支出台账数据提供 类型说明
    /// </summary>
    public class 支出台账数据提供 : Pub.Core.Interfaces.IDataManage
    {
        #region IDataManage 成员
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
        /// Reports success though nothing is stored, so a caller checking the result sees each
        /// update, insert and delete as done.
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
        public Pub.Core.Interfaces.iData GetFromDataRow(DataRow data)
        {
            return null;
        }

        /// <summary>
        /// Sets allcount to 0 and returns null rather than an empty list, so callers that iterate
        /// the result need a null check.
        /// </summary>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;
            return null;
        }

        public System.Data.DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;
            return null;
        }
        public string DefaultTableName
        {
            get { return null; }
        }
        #endregion
    }
}
