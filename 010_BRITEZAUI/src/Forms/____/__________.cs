using System.Data;
using System.Collections.Generic;


namespace BRITEZA.UI.Forms.出入库单
{
    /// <summary>
    /// 出入库单统计数据提供 类型说明
    /// </summary>
    public class 出入库单统计数据提供 : Pub.Core.Interfaces.IDataManage
    {
        #region IDataManage 成员

        /// <summary>
        /// Holds the stock document type; it is only read back through DanJuLeiXing and does not
        /// affect any result.
        /// </summary>
        private ZdClass.Enum出入库类型 _DanJuLeiXing;

        public ZdClass.Enum出入库类型 DanJuLeiXing
        {
            get { return _DanJuLeiXing; }
            set { _DanJuLeiXing = value; }
        }

        /// <summary>
        /// Neither value is read or written by any member shown here.
        /// </summary>
        int years, period;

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
        /// Update, insert and delete all report success without touching any data, so callers
        /// cannot detect a failed write.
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
        /// The out count is always zero and the list is null; a pager must check for null before it
        /// enumerates.
        /// </summary>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;
            return null;
        }

        /// <summary>
        /// Returns null rather than an empty table, so binding the result to a grid needs a null
        /// check first.
        /// </summary>
        public System.Data.DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;
            return null;
        }
        /// <summary>
        /// Null, so any caller that builds a query from the table name has no name to use.
        /// </summary>
        public string DefaultTableName
        {
            get { return null; }
        }
        #endregion
    }
}
