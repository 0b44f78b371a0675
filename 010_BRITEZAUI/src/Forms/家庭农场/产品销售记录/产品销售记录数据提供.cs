/*
 * Provides the IDataManage operations for zd_jtnc_production records. Create, update and delete go
 * to one zd_jtnc_productionBLL instance. Paged reads go to Pub.Core.CustomData with the fixed
 * table name.
 */
using System.Collections.Generic;
using Pub.Core.Interfaces;
using System.Data;
using BRITEZA.Common.Function;

using BaseClass;

namespace BRITEZA.UI.Forms.家庭农场.产品销售记录
{
    /// <summary>
    /// The sales rows of zd_jtnc_production (the table the sales list's BLL reads), through
    /// zd_jtnc_productionBLL.
    /// </summary>
    public class 产品销售记录数据提供 : IDataManage
    {
       
        /// <summary>
        /// years and period are never read or written here.
        /// </summary>
        private int years;
        private int period;

        #region IDataManage 成员
        /// <summary>
        /// One BLL instance per provider, shared by the update, insert, delete and row-conversion
        /// calls.
        /// </summary>
        private readonly BRITEZA.BLL.zd_jtnc_productionBLL bll = new BRITEZA.BLL.zd_jtnc_productionBLL();

        public iData EmptyData
        {
            get { return new BRITEZA.Model.zd_jtnc_production(); }
        }

        public iData DefaultValue
        {
            // billTime is today's date at midnight, while addTime carries the current time of day.
            get { return new BRITEZA.Model.zd_jtnc_production { billTime = System.DateTime.Today, addTime = System.DateTime.Now }; }
        }

        public bool UpdateData(iData data)
        {
            return bll.Update((BRITEZA.Model.zd_jtnc_production)data);
        }

        public bool InsertData(iData data)
        {
            // Add's return value becomes the record's Identity, and success is then judged by the
            // model's own IsEmpty check.
            data.Identity = bll.Add((BRITEZA.Model.zd_jtnc_production)data);
            return !data.IsEmpty;
        }

        public bool DeleteData(object identity)
        {
            // Throws if the identity cannot be converted to a 64-bit integer.
            return bll.Delete(System.Convert.ToInt64(identity));
        }

        public iData GetFromDataRow(DataRow data)
        {
            return bll.DataRowToModel(data);
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return Pub.Core.CustomData.GetList(DefaultTableName, _SearchSql, _OrderByString, page, size, out allcount);
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // GetPageDataTable takes page and size first, unlike CustomData.GetList above; both
            // return the total row count through allcount.
            return Pub.Core.CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, _OrderByString, out allcount);
        }

        public string DefaultTableName
        {
            get { return "zd_jtnc_production"; }
        }

        #endregion

    }
}
