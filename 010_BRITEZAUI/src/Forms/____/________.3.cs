using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
using Pub.Controls;
using BRITEZA.Model;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms.家庭农场
{
    /// <summary>
    /// Paged read source for zd_hf_shouru (the income model's table), the farm income ledger; writes
    /// go through its BLL.
    /// </summary>
    public class 收入台账数据提供 : IDataManage
    {
        #region "接口实现"
        private readonly BRITEZA.BLL.zd_hf_shouru bll = new BRITEZA.BLL.zd_hf_shouru();
        public iData EmptyData
        {
            get
            {
                return new BRITEZA.Model.zd_hf_shouru();
            }
        }
        public iData DefaultValue
        {
            get
            {
                return new BRITEZA.Model.zd_hf_shouru { billDate = System.DateTime.Today, addTime = System.DateTime.Now };
            }
        }
        public bool UpdateData(iData data)
        {
            return bll.Update((BRITEZA.Model.zd_hf_shouru)data);
        }
        public bool InsertData(iData data)
        {
            data.Identity = bll.Add((BRITEZA.Model.zd_hf_shouru)data);
            return !data.IsEmpty;
        }
        public bool DeleteData(object identity)
        {
            return bll.Delete(System.Convert.ToInt64(identity));
        }
        public iData GetFromDataRow(DataRow data)
        {
            return bll.DataRowToModel(data);
        }
        /// <summary>
        /// Returns one page of ledger entries. allcount reports the total matching rows so the
        /// pager can compute how many pages exist.
        /// </summary>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList(DefaultTableName, _SearchSql, _OrderByString, page, size, out allcount);
        }

        /// <summary>
        /// Same query as GetList but returned as a DataTable. Note that page and size come before
        /// the table name in this call.
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, _OrderByString, out allcount);
        }

        public string DefaultTableName
        {
            get { return "zd_hf_shouru"; }
        }
        #endregion
    }
}
