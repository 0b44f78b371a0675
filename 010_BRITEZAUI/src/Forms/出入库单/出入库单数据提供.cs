using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Pub.Core.Interfaces;
using Pub.Class;
using ZdClass;
using BRITEZA.BLL;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms.出入库单
{
    /// <summary>
    /// Supplies the in/out documents of its kind (DanJuLeiXing) through IDataManage.
    /// </summary>
    public class 出入库单数据提供 : IDataManage
    {
        private ZdClass.Enum出入库类型 _DanJuLeiXing;
        public ZdClass.Enum出入库类型 DanJuLeiXing
        {
            get { return _DanJuLeiXing; }
            set { _DanJuLeiXing = value; }
        }
        /// <summary>
        /// Year and period are declared but no member shown reads or sets them.
        /// </summary>
        private int years = 0;//年份
        private int period = 0;//期间

        #region 对象加工处理
        /// <summary>
        /// 返回空凭证对象
        /// </summary>
        public iData EmptyData
        {
            get
            {
                return new BRITEZA.Model.zd_churukudan();
            }
        }

        public iData DefaultValue
        {
            get
            {
                return new BRITEZA.Model.zd_churukudan { isOut = (int)DanJuLeiXing, churukuDate = DateTime.Today.ToString("D") };
            }
        }

        #endregion

        #region 数据操作
        /// <summary>
        /// Update and insert report success without touching storage: the documents are written by
        /// frm出入库单明细 through BLL.zd_churukudan (header and lines together), not through this provider.
        /// </summary>
        public bool UpdateData(iData data)
        {
            return true;
        }

        public bool InsertData(iData data)
        {
            return true;
        }

        /// <summary>
        /// Deletes the document's lines, then the document.
        /// </summary>
        public bool DeleteData(object identity)
        {
            BRITEZA.BLL.zd_churukudan bll = new BRITEZA.BLL.zd_churukudan();
            bll.DeleteDetailsByChuRuKuDanId(Convert.ToInt32(identity));
            return bll.Delete(Convert.ToInt32(identity));
        }

        public iData GetFromDataRow(DataRow data)
        {
            return new BRITEZA.BLL.zd_churukudan().GetModel(Convert.ToInt32(data["id"]));
        }

        /// <summary>
        /// 得到符合搜索条件的出入库单列表
        /// </summary>
        /// <param name="_SearchSql">搜索条件</param>
        /// <param name="_OrderByString">排序</param>
        /// <param name="page">页号</param>
        /// <param name="size">数量</param>
        /// <param name="allcount">总记录数</param>
        /// <returns>数据列表</returns>
        public List<object> GetList(string _SearchSql, string _OrderByString, Int32 page, Int32 size, out Int32 allcount)
        {
            return Pub.Core.CustomData.GetList(DefaultTableName, Where(_SearchSql), _OrderByString, page, size, out allcount, null, new SqlParameter("@isOut", (int)DanJuLeiXing));
        }
        /// <summary>
        /// 得到符合搜索条件的出入库单列表
        /// </summary>
        /// <param name="_SearchSql">搜索条件</param>
        /// <param name="_OrderByString">排序</param>
        /// <param name="page">页号</param>
        /// <param name="size">数量</param>
        /// <param name="allcount">总记录数</param>
        /// <returns>数据列表</returns>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, Int32 page, Int32 size, out Int32 allcount)
        {
            return Pub.Core.CustomData.GetPageDataTable(page, size, DefaultTableName, Where(_SearchSql), _OrderByString, out allcount, null, new SqlParameter("@isOut", (int)DanJuLeiXing));
        }

        /// <summary>The documents of the kind (isOut), and the search.</summary>
        private string Where(string _SearchSql)
        {
            return "isOut=@isOut" + (string.IsNullOrEmpty(_SearchSql) ? "" : " and (" + _SearchSql + ")");
        }
        #endregion

        #region 对象属性
        public string DefaultTableName
        {
            get { return "zd_jtnc_churukudan"; }
        }
        #endregion
    }
}
