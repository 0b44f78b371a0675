/*
 * Reads come from a subquery that joins each user to their group and run against the user DAL's
 * connection string, not the default one. Writes, deletes and defaults go through the zd_user DAL.
 * A new user is proposed with the next four-digit numeric code. After inserts and row loads,
 * Identity is kept equal to id.
 */
using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
using Pub.Controls;
using BRITEZA.Model;
using BRITEZA.BLL;
using zd_userDal = BRITEZA.DAL.zd_user;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Paged read source for the users (zd_user with the group's name, in the system database). The
    /// filter and sort strings go to CustomData exactly as received.
    /// </summary>
    public class 用户数据提供 : IDataManage
    {
        #region "接口实现"
        /// <summary>
        /// 用户及其所在组的名称
        /// </summary>
        private const string Operators = "(select u.*, g.groupName from zd_user u left join zd_groups g on g.id = u.groupId) t";

        /// <summary>
        /// Referred to through an alias because the model type zd_user and the DAL class share one
        /// name.
        /// </summary>
        private readonly zd_userDal dal = new zd_userDal();

        public iData EmptyData
        {
            get
            {
                return new zd_user();
            }
        }
        public iData DefaultValue
        {
            get
            {
                // Takes the largest userCode read as an integer. When the query yields null,
                // counting starts at 0, so the first code is "0001"; a largest code of 41 gives
                // "0042". Past 9999 the code simply grows to five digits.
                object max = new Maticsoft.DBUtility.DbHelperSQLP(zd_userDal.ConnectionString).GetSingle("select max(cast(userCode as integer)) from zd_user");
                return new zd_user { isPass = 1, userCode = ((max == null ? 0 : System.Convert.ToInt32(max)) + 1).ToString("0000") };
            }
        }
        public bool UpdateData(iData data)
        {
            dal.Update((zd_user)data);
            return true;
        }
        public bool InsertData(iData data)
        {
            zd_user model = (zd_user)data;
            // The id returned by Add is copied into Identity so the caller sees the new key; only
            // a positive id counts as success.
            model.id = dal.Add(model);
            model.Identity = model.id;
            return model.id > 0;
        }
        public bool DeleteData(object identity)
        {
            dal.Delete(System.Convert.ToInt32(identity));
            return true;
        }
        public iData GetFromDataRow(DataRow data)
        {
            // ModelSql.ToModel fills the model from the row's columns, and Identity is then set to
            // the row's id.
            zd_user model = BRITEZA.DAL.ModelSql.ToModel<zd_user>(data);
            model.Identity = model.id;
            return model;
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // Because Operators is the aliased subquery t, filter and sort text may use groupName
            // as well as any zd_user column.
            return CustomData.GetList(Operators, _SearchSql, _OrderByString, page, size, out allcount, zd_userDal.ConnectionString);
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, Operators, _SearchSql, _OrderByString, out allcount, zd_userDal.ConnectionString);
        }

        public string DefaultTableName
        {
            // Names the base table, while both read methods query the joined subquery Operators.
            get { return "zd_user"; }
        }
        #endregion
    }
}
