/*
 * Computes paged totals of quantity and amount per item code and warehouse code, counting only
 * documents whose isOut column matches the chosen kind. On each read, GetList and GetDataTable
 * cast DanJuLeiXing to int and bind it as @isOut. They pass DefaultTableName, a grouped derived
 * table aliased t, to Pub.Core.CustomData with the caller's filter, order and page arguments. If
 * DanJuLeiXing is never set, the enum's zero value is bound. The write methods store nothing and
 * report success, and the single-row members return null.
 */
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

        private ZdClass.Enum出入库类型 _DanJuLeiXing;

        /// <summary>
        /// Read again on every query rather than captured once, so changing it between calls
        /// changes which documents the next page sums.
        /// </summary>
        public ZdClass.Enum出入库类型 DanJuLeiXing
        {
            get { return _DanJuLeiXing; }
            set { _DanJuLeiXing = value; }
        }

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
        /// Returns true without writing, since the totals are summed from the document tables on
        /// each read.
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
        /// One page of the totals (quantity and amount) by item and warehouse of the documents of the kind.
        /// </summary>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return Pub.Core.CustomData.GetList(DefaultTableName, _SearchSql, _OrderByString, page, size, out allcount, null, new System.Data.SqlClient.SqlParameter("@isOut", (int)DanJuLeiXing));
        }

        public System.Data.DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return Pub.Core.CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, _OrderByString, out allcount, null, new System.Data.SqlClient.SqlParameter("@isOut", (int)DanJuLeiXing));
        }
        /// <summary>
        /// The totals by item and warehouse of the lines of the documents of the kind (a derived table).
        /// </summary>
        public string DefaultTableName
        {
            get { return "(select c.itemCode,c.cangkuCode,sum(c.shuliang) shuliang,sum(c.zongjine) zongjine from zd_jtnc_churukudan_child c join zd_jtnc_churukudan h on c.churukudanId=h.id where h.isOut=@isOut group by c.itemCode,c.cangkuCode) t"; }
        }
        #endregion
    }
}
