/*
 * Both read methods page through the table that DefaultTableName names, so changing that property
 * retargets every query. New records start from DefaultValue, and inserts write the key returned
 * by the BLL back into the record before judging success. Row conversion goes through the same BLL
 * instance.
 */
using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
using Pub.Controls;
using BRITEZA.Model;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms.家庭农场.生产作业记录
{
    /// <summary>
    /// Paged read source for zd_jtnc_production (the table the work record forms' SQL names); writes
    /// go through zd_jtnc_productionBLL. The years and period fields are not used.
    /// </summary>
    public class 生产作业记录数据提供 : IDataManage
    {
        private int years;
        private int period;
        #region "接口实现"
        /// <summary>
        /// A single BLL instance serves every write, delete and row conversion for the lifetime of
        /// this provider.
        /// </summary>
        private readonly zd_jtnc_productionBLL bll = new zd_jtnc_productionBLL();
        public iData EmptyData
        {
            get
            {
                return new zd_jtnc_production();
            }
        }
        public iData DefaultValue
        {
            get
            {
                // billTime gets today's date at midnight, while addTime gets the current moment
                // including the time of day.
                return new zd_jtnc_production { billTime = System.DateTime.Today, addTime = System.DateTime.Now };
            }
        }
        public bool UpdateData(iData data)
        {
            return bll.Update((zd_jtnc_production)data);
        }
        public bool InsertData(iData data)
        {
            // The new key is stored in data.Identity, and success is then judged by data.IsEmpty
            // on that same record after the assignment.
            data.Identity = bll.Add((zd_jtnc_production)data);
            return !data.IsEmpty;
        }
        public bool DeleteData(object identity)
        {
            // Convert.ToInt64 accepts int, long or a numeric string; a null identity becomes 0,
            // and a non-numeric string throws FormatException.
            return bll.Delete(System.Convert.ToInt64(identity));
        }
        public iData GetFromDataRow(DataRow data)
        {
            return bll.DataRowToModel(data);
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList(DefaultTableName, _SearchSql, _OrderByString, page, size, out allcount);
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, _OrderByString, out allcount);
        }

        public string DefaultTableName
        {
            // Both GetList and GetDataTable use this name as their source table.
            get { return "zd_jtnc_production"; }
        }
        #endregion
    }
}
