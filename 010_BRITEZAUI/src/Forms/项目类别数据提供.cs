/*
 * Supplies the data operations for the zd_itemClass item-class table. Reads and writes go through
 * ModelSql or CustomData, keyed by DefaultTableName, and the delete is a parameterized SQL
 * statement on the integer id. Both paged reads sort by "code" when the caller gives no order
 * string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;

using BRITEZA.Model;
using Pub.Core;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 
    /// 项目类别 的数据操作（数据获取、插入 更新 删除）: zd_itemClass
    /// 
    /// </summary>
    public class 项目类别数据提供 : IDataManage
    {
        public iData EmptyData
        {
            get { return new zd_itemClass(); }
        }
        public iData DefaultValue
        {
            get { return new zd_itemClass(); }
        }
        public bool UpdateData(iData data)
        {
            return BRITEZA.DAL.ModelSql.Update(DefaultTableName, data);
        }
        public bool InsertData(iData data)
        {
            // The key returned by Insert is written back onto the record first, so that the
            // IsEmpty check on the next line sees the stored record.
            data.Identity = BRITEZA.DAL.ModelSql.Insert(DefaultTableName, data);
            return !data.IsEmpty;
        }
        public bool DeleteData(object identity)
        {
            SqlParameter[] parameters = {
                    new SqlParameter("@id", SqlDbType.Int)};
            // Convert.ToInt32 throws when the identity is null or not numeric, and in that case no
            // SQL is run.
            parameters[0].Value = Convert.ToInt32(identity);
            // Reports true only when at least one row matched the id and was deleted.
            return DbHelperSQL.ExecuteSql("delete from zd_itemClass where id=@id", parameters) > 0;
        }
        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<zd_itemClass>(data);
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // A null or empty order string falls back to "code". The same default is used by
            // GetDataTable, so both reads list rows in the same order.
            return CustomData.GetList(DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "code" : _OrderByString, page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "code" : _OrderByString, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_itemClass"; }
        }
    }
}
