/*
 * Supplies member account data-fetch settings (zd_memberAccount) through IDataManage. Writes go
 * straight to the data-access object. Reads use the shared paged helpers and are ordered by SN
 * unless the caller gives an order. GetDataTable also adds two string columns, filled row by row
 * from stored codes, which the list form's grid binds to.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Pub.Class;
using Pub.Core.Interfaces;
using BRITEZA.BLL;
using BRITEZA.Common;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 成员账户取数数据提供
    /// </summary>
    public class 成员账户取数数据提供 : IDataManage
    {
        #region IDataManage 成员
        /// <summary>
        /// Data-access object called directly for update, add and delete.
        /// </summary>
        private readonly BRITEZA.DAL.zd_memberAccount dal = new BRITEZA.DAL.zd_memberAccount();

        /// <summary>
        /// 空数据
        /// </summary>
        public iData EmptyData
        {
            get { return new zd_memberAccount(); }
        }

        /// <summary>
        /// 默认数据，用于单据新增时实例化
        /// </summary>
        public iData DefaultValue
        {
            // Only addTime is preset, to the current date and time; other fields keep the model's
            // defaults.
            get { return new zd_memberAccount { addTime = System.DateTime.Now }; }
        }

        /// <summary>
        /// 更新一个实体
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool UpdateData(iData data)
        {
            // Returns true whenever Update does not throw.
            dal.Update((zd_memberAccount)data);
            return true;
        }

        /// <summary>
        /// 添加一个实体
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsertData(iData data)
        {
            // The key from Add becomes Identity, and IsEmpty on the same object decides the
            // result.
            data.Identity = dal.Add((zd_memberAccount)data);
            return !data.IsEmpty;
        }

        /// <summary>
        /// 删除一个实体或实体集
        /// </summary>
        /// <param name="identity">主键标识</param>
        /// <returns></returns>
        public bool DeleteData(object identity)
        {
            // identity goes through Convert.ToInt32, so it must be numeric; null becomes 0.
            dal.Delete(System.Convert.ToInt32(identity));
            return true;
        }

        /// <summary>
        /// 从数据行构造一个实体
        /// </summary>
        /// <param name="data">数据行</param>
        /// <returns></returns>
        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<zd_memberAccount>(data);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="_SearchSql"></param>
        /// <param name="_OrderByString"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <param name="allcount">输出记录数量</param>
        /// <returns></returns>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // SN is the default order, and it is also the first column the list grid shows.
            return Pub.Core.CustomData.GetList(DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "SN" : _OrderByString, page, size, out allcount);
        }

        /// <summary>
        /// 获取数据表
        /// 取数设置一页, 加上 取数类型 与 类别 的文字列 (datafromtypetext, displayClasstext)
        /// </summary>
        /// <param name="_SearchSql"></param>
        /// <param name="_OrderByString"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <param name="allcount"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // The page is read first; the text columns below are added to this in-memory table
            // only, never to the database.
            DataTable table = Pub.Core.CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "SN" : _OrderByString, out allcount);
            table.Columns.Add("datafromtypetext", typeof(string));
            table.Columns.Add("displayClasstext", typeof(string));
            // Each row is filled in place, so the returned table carries the text next to the
            // original codes.
            foreach (DataRow row in table.Rows)
            {
                // A null code gives an empty string rather than DBNull; otherwise the numeric code
                // is turned into text by 交易取数Helper.DataFromTypeText and shown under 取数类型.
                row["datafromtypetext"] = row["dataFromType"] == System.DBNull.Value ? "" : 交易取数Helper.DataFromTypeText(System.Convert.ToInt32(row["dataFromType"]));
                row["displayClasstext"] = row["displayClass"] == System.DBNull.Value ? "" : 交易取数Helper.DataFromTypeText(System.Convert.ToInt32(row["displayClass"]));
            }
            // allcount is the helper's count; adding columns changes no row count.
            return table;
        }

        /// <summary>
        /// 数据表名
        /// </summary>
        public string DefaultTableName
        {
            get
            {
                return "zd_memberAccount";
            }
        }

        #endregion
    }
}
