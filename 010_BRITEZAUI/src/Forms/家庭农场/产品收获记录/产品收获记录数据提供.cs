/*
 * Implements the list's data interface for harvest records. Models go to zd_jtnc_gatheringBLL for
 * add, update, delete and row conversion. Pages are read through CustomData from a derived table
 * that adds grid column names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
using BRITEZA.Model;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms.家庭农场.产品收获记录
{
    /// <summary>
    /// The harvests (zd_jtnc_gathering) of the harvest list, through zd_jtnc_gatheringBLL. The list's columns
    /// (billTime, productCode, productName, num) are the harvest's date, product code and name, and quantity.
    /// </summary>
    public class 产品收获记录数据提供 : IDataManage
    {
        /// <summary>
        /// The aliases sit next to every original column, so search and sort strings may use either
        /// name. The derived table is named t.
        /// </summary>
        private const string ListSource = "(select *, gatheringDate as billTime, productItemCode as productCode, productItemName as productName, Quantum as num from zd_jtnc_gathering) t";
        private readonly zd_jtnc_gatheringBLL bll = new zd_jtnc_gatheringBLL();

        public iData EmptyData
        {
            get { return new zd_jtnc_gathering(); }
        }
        public iData DefaultValue
        {
            // A new record starts dated today.
            get { return new zd_jtnc_gathering { gatheringDate = DateTime.Today }; }
        }
        public bool UpdateData(iData data)
        {
            return bll.Update((zd_jtnc_gathering)data);
        }
        public bool InsertData(iData data)
        {
            // The id from Add becomes the record's identity, and success is then judged by the
            // model's IsEmpty.
            data.Identity = bll.Add((zd_jtnc_gathering)data);
            return !data.IsEmpty;
        }
        public bool DeleteData(object identity)
        {
            // Identities are converted to int before deleting.
            return bll.Delete(Convert.ToInt32(identity));
        }
        public iData GetFromDataRow(DataRow data)
        {
            return bll.DataRowToModel(data);
        }
        /// <summary>
        /// GetList and GetDataTable pass the same source, condition and order, and differ only in
        /// the shape of the result.
        /// </summary>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList(ListSource, _SearchSql, _OrderByString, page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, ListSource, _SearchSql, _OrderByString, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_jtnc_gathering"; }
        }
    }
}
