/*
 * Connects list forms to customer records: writes go through the zd_customer business object,
 * paged reads go through CustomData against the zd_customer table, and rows become zd_customer
 * models through ModelSql.
 */
using System;
using System.Collections.Generic;
using BRITEZA.Model;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
namespace BRITEZA.UI.Forms
{
    public class 客户资料数据提供 : IDataManage 
    {
        #region IDataManage

        private readonly BRITEZA.BLL.zd_customer bll = new BRITEZA.BLL.zd_customer();

        public iData EmptyData
        {
            get { return new zd_customer(); }
        }

        public iData DefaultValue
        {
            get { return new zd_customer(); }
        }

        public bool UpdateData(iData data)
        {
            bll.Update((zd_customer)data);
            return true;
        }

        public bool InsertData(iData data)
        {
            // The key returned by Add is stored on the record first, so success is then read from
            // the record's IsEmpty state.
            data.Identity = bll.Add((zd_customer)data);
            return !data.IsEmpty;
        }

        public bool DeleteData(object identity)
        {
            // The identity is converted with Convert.ToInt32, so a non-numeric string throws.
            bll.Delete(Convert.ToInt32(identity));
            return true;
        }

        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<zd_customer>(data);
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList(DefaultTableName, _SearchSql, _OrderByString, page, size, out allcount);
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // A null or empty order falls back to customerCode, so the page is sorted by code when
            // the caller gives no order.
            return CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "customerCode" : _OrderByString, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_customer"; }
        }
        #endregion
    }
}
