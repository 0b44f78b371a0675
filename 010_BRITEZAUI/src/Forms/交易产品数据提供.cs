/*
 * Gives the list and detail forms the zd_item rows of the item class fixed at construction. Reads
 * go through DbHelperSQL with that class code as a parameter, and writes go through the zd_item
 * business object. New records start from DefaultValue, which already carries the class code, so
 * inserted items fall inside the same filter the list uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 
    /// 交易产品 的数据操作（数据获取、插入 更新 删除）: 一个项目类别 (itemClassCode) 的 zd_item
    /// 
    /// </summary>
    public class 交易产品数据提供 : IDataManage
    {
        private readonly BRITEZA.BLL.zd_item bll = new BRITEZA.BLL.zd_item();
        private readonly string itemClassCode;

        public 交易产品数据提供(string itemClassCode)
        {
            this.itemClassCode = itemClassCode;
        }

        public iData EmptyData
        {
            get { return new BRITEZA.Model.zd_item(); }
        }
        public iData DefaultValue
        {
            // addTime keeps the time of day, while billDate is today's date at midnight.
            get { return new BRITEZA.Model.zd_item { itemClassCode = itemClassCode, addTime = DateTime.Now, billDate = DateTime.Today }; }
        }
        public bool UpdateData(iData data)
        {
            bll.Update((BRITEZA.Model.zd_item)data);
            return true;
        }
        public bool InsertData(iData data)
        {
            data.Identity = bll.Add((BRITEZA.Model.zd_item)data);
            // Add's return value becomes the record's identity, and an identity of zero is
            // reported as a failed insert.
            return (int)data.Identity != 0;
        }
        public bool DeleteData(object identity)
        {
            bll.Delete(Convert.ToInt32(identity));
            return true;
        }
        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.zd_item>(data);
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            var list = new List<object>();
            foreach (DataRow row in GetDataTable(_SearchSql, _OrderByString, page, size, out allcount).Rows)
                list.Add(row);
            return list;
        }
        /// <summary>
        /// 本类别的商品一页, 按编码排序
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // The class filter is always applied. A non-empty search condition is joined with
            // "and" inside parentheses, so an "or" within it cannot widen the search beyond the
            // class.
            string strWhere = " where itemClassCode=@itemClassCode" + (string.IsNullOrEmpty(_SearchSql) ? "" : " and (" + _SearchSql + ")");
            allcount = Convert.ToInt32(DbHelperSQL.GetSingle("select count(1) from zd_item" + strWhere, new SqlParameter("@itemClassCode", itemClassCode)));
            SqlParameter[] parameters = {
                    new SqlParameter("@itemClassCode", itemClassCode),
                    new SqlParameter("@size", size),
                    new SqlParameter("@skip", (Math.Max(page, 1) - 1) * size)};
            // With no order given, rows are sorted by itemCode. allcount counts the whole filtered
            // set, not just this page.
            return DbHelperSQL.Query("select * from zd_item" + strWhere + " order by " + (string.IsNullOrEmpty(_OrderByString) ? "itemCode" : _OrderByString) + " limit @size offset @skip", parameters).Tables[0];
        }
        public string DefaultTableName
        {
            get { return "zd_item"; }
        }
    }
}
