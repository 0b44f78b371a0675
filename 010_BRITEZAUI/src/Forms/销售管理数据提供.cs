/*
 * Implements the list data interface for sales records directly over the zd_sell DAL. ModelSql
 * maps rows to models, and CustomData pages over the bare table. Lists default to the latest bill
 * date first. Update and Delete return true once the DAL call returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 
    /// 销售管理 的数据操作（数据获取、插入 更新 删除）: zd_sell
    /// 
    /// </summary>
    public class 销售管理数据提供 : IDataManage
    {
        private readonly BRITEZA.DAL.zd_sell dal = new BRITEZA.DAL.zd_sell();

        public iData EmptyData
        {
            get { return new BRITEZA.Model.zd_sell(); }
        }
        public iData DefaultValue
        {
            // A new sale is billed today and stamped with the current time.
            get { return new BRITEZA.Model.zd_sell { billDate = DateTime.Today, addTime = DateTime.Now }; }
        }
        public bool UpdateData(iData data)
        {
            dal.Update((BRITEZA.Model.zd_sell)data);
            return true;
        }
        public bool InsertData(iData data)
        {
            data.Identity = dal.Add((BRITEZA.Model.zd_sell)data);
            // Success is a nonzero identity from Add; the cast expects Identity to hold an int.
            return (int)data.Identity != 0;
        }
        public bool DeleteData(object identity)
        {
            // Identities are converted to int before deleting.
            dal.Delete(Convert.ToInt32(identity));
            return true;
        }
        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.zd_sell>(data);
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // With no order given, the latest bill date comes first; GetDataTable uses the same
            // default.
            return CustomData.GetList(DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "billDate desc" : _OrderByString, page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "billDate desc" : _OrderByString, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_sell"; }
        }
    }
}
