/*
 * Data access for zd_memberAccount records behind the generic IDataManage interface: empty and
 * default models; insert, update and delete through the DAL; row-to-model conversion; and paged
 * lists or tables from CustomData on the same table.
 */
using BRITEZA.Model;
using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 交易取数 的数据操作: 取数设置 (zd_memberAccount)
    /// </summary>
    public class 交易取数数据提供 : IDataManage
    {
        private readonly BRITEZA.DAL.zd_memberAccount dal = new BRITEZA.DAL.zd_memberAccount();

        public iData EmptyData
        {
            get { return new zd_memberAccount(); }
        }
        public iData DefaultValue
        {
            // New records start stamped with the current time.
            get { return new zd_memberAccount { addTime = System.DateTime.Now }; }
        }
        public bool UpdateData(iData data)
        {
            dal.Update((zd_memberAccount)data);
            return true;
        }
        public bool InsertData(iData data)
        {
            // The key the DAL returns becomes the model's identity, and success is judged by the
            // model no longer being empty.
            data.Identity = dal.Add((zd_memberAccount)data);
            return !data.IsEmpty;
        }
        public bool DeleteData(object identity)
        {
            // The identity is converted to int before deletion.
            dal.Delete(System.Convert.ToInt32(identity));
            return true;
        }
        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<zd_memberAccount>(data);
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // Sorts by SN when no order is given; GetDataTable does the same.
            return CustomData.GetList(DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "SN" : _OrderByString, page, size, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_memberAccount"; }
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "SN" : _OrderByString, out allcount);
        }
    }
}
