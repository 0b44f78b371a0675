using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace Pub.Core
{
    /// <summary>
    /// Reads one page of a table (or a joined row source) for the data providers: the search and order
    /// strings are the providers' SQL conditions, pages count from 1.
    /// </summary>
    public static class CustomData
    {
        /// <summary>
        /// Page <paramref name="page"/> of the rows of <paramref name="table"/>; allcount is the number of all matching rows.
        /// The account set's database, or the one <paramref name="connectionString"/> names; <paramref name="values"/> are the
        /// parameters that the table and the condition name.
        /// </summary>
        public static DataTable GetPageDataTable(int page, int size, string table, string where, string order, out int allcount, string connectionString = null, params SqlParameter[] values)
        {
            var db = new DbHelperSQLP(connectionString ?? DbHelperSQL.connectionString);
            string strWhere = string.IsNullOrEmpty(where) ? "" : " where " + where;
            allcount = System.Convert.ToInt32(db.GetSingle("select count(1) from " + table + strWhere, values));
            string strSql = "select * from " + table + strWhere + (string.IsNullOrEmpty(order) ? "" : " order by " + order) + " limit @size offset @skip";
            SqlParameter[] parameters = {
                    new SqlParameter("@size", SqlDbType.Int),
                    new SqlParameter("@skip", SqlDbType.Int)};
            parameters[0].Value = size;
            parameters[1].Value = (page < 1 ? 0 : page - 1) * size;
            return db.Query(strSql, parameters.Concat(values).ToArray()).Tables[0];
        }

        /// <summary>Page <paramref name="page"/> of rows already read (a DAL's list); allcount is their number.</summary>
        public static DataTable Page(DataTable all, int page, int size, out int allcount)
        {
            allcount = all.Rows.Count;
            DataTable table = all.Clone();
            for (int i = (page - 1) * size; i < page * size && i < all.Rows.Count; i++)
                table.ImportRow(all.Rows[i]);
            return table;
        }

        /// <summary>The rows (DataRow) of page <paramref name="page"/> of <paramref name="table"/>.</summary>
        public static List<object> GetList(string table, string where, string order, int page, int size, out int allcount, string connectionString = null, params SqlParameter[] values)
        {
            var list = new List<object>();
            foreach (DataRow row in GetPageDataTable(page, size, table, where, order, out allcount, connectionString, values).Rows)
                list.Add(row);
            return list;
        }
    }
}
