/*
 * Reads and writes purchase rows of one table with hand-built, parameterized SQL; each record is a
 * DBTable holding a DataTable. Load(0) gives the table's columns and, where no row has id 0, no
 * rows; DefaultValue adds one blank row to that. UpdateData and InsertData walk the first row's
 * columns, skipping id, so the SQL follows whatever columns the table has. Lists read a derived
 * table that renames the Chinese columns to the grid's English names. A list row is turned back
 * into a full record by reloading it by id.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;
using Pub.Core;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms.家庭农场.生产资料采购
{
    /// <summary>
    /// The purchases of cj_产_采购_生产资料 (the table the detail form writes), each record a DBTable of its row.
    /// The list reads them under the English names of its grid.
    /// </summary>
    public class 生产资料采购数据提供 : IDataManage
    {
        /// <summary>
        /// Only these columns reach the list. id is kept so GetFromDataRow can reload the whole
        /// row.
        /// </summary>
        private const string ListColumns = "id, 出入库时间 as billTime, 采购品编码 as productCode, 采购品名称 as productName, 数量 as num, 金额 as zongJine, 生产批号 as shengChanPiHao, 生产单位 as shengChanDanWei, 销售单位 as xiaoShouDanWei";

        public iData EmptyData
        {
            get { return Load(0); }
        }

        public iData DefaultValue
        {
            get
            {
                DBTable data = Load(0);
                // InsertData and UpdateData read Rows[0], so this blank row is the one that gets
                // written.
                data.Table.Rows.Add(data.Table.NewRow());
                return data;
            }
        }

        /// <summary>The record's row (none for id 0).</summary>
        private DBTable Load(long id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from " + DefaultTableName + " where id=@id");
            SqlParameter[] parameters = { new SqlParameter("@id", SqlDbType.BigInt) };
            parameters[0].Value = id;
            // Tables[0] is the single result set. Its columns come from the query even when no row
            // matches.
            return new DBTable(DbHelperSQL.Query(strSql.ToString(), parameters).Tables[0]);
        }

        public bool UpdateData(iData data)
        {
            // Only the first row is written; a DBTable with no rows throws here.
            DataRow row = ((DBTable)data).Table.Rows[0];
            var sets = new List<string>();
            var parameters = new List<SqlParameter>();
            foreach (DataColumn column in row.Table.Columns)
            {
                if (column.ColumnName == "id") continue;
                // Parameters are numbered by position so names and values stay paired. For
                // example, columns a and b after id give "a=@p0,b=@p1".
                sets.Add(column.ColumnName + "=@p" + parameters.Count);
                parameters.Add(new SqlParameter("@p" + parameters.Count, row[column]));
            }
            // @id is added last and is not numbered, so it cannot clash with the @p names.
            parameters.Add(new SqlParameter("@id", row["id"]));
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + DefaultTableName + " set " + string.Join(",", sets) + " where id=@id");
            // Success means at least one row matched the id.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters.ToArray()) > 0;
        }

        public bool InsertData(iData data)
        {
            DataRow row = ((DBTable)data).Table.Rows[0];
            var names = new List<string>();
            var parameters = new List<SqlParameter>();
            foreach (DataColumn column in row.Table.Columns)
            {
                if (column.ColumnName == "id") continue;
                names.Add(column.ColumnName);
                parameters.Add(new SqlParameter("@p" + parameters.Count, row[column]));
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into " + DefaultTableName + "(" + string.Join(",", names) + ") values (");
            // Placeholders follow the same order as the names. For example, three columns give
            // values (@p0,@p1,@p2).
            for (int i = 0; i < parameters.Count; i++)
                strSql.Append((i > 0 ? "," : "") + "@p" + i);
            strSql.Append(")");
            // ExecuteInsert's result is taken as the new id; null counts as failure.
            object id = DbHelperSQL.ExecuteInsert(strSql.ToString(), parameters.ToArray());
            if (id == null)
                return false;
            // Stored as long, matching the BigInt id used by Load and DeleteData.
            data.Identity = System.Convert.ToInt64(id);
            return true;
        }

        public bool DeleteData(object identity)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + DefaultTableName + " where id=@id");
            SqlParameter[] parameters = { new SqlParameter("@id", SqlDbType.BigInt) };
            parameters[0].Value = System.Convert.ToInt64(identity);
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        public iData GetFromDataRow(DataRow data)
        {
            // The list row holds only the list columns, so the full record is reread by its id.
            return Load(System.Convert.ToInt64(data["id"]));
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList(ListSource, _SearchSql, _OrderByString, page, size, out allcount);
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, ListSource, _SearchSql, _OrderByString, out allcount);
        }

        private string ListSource
        {
            // Built on each call from ListColumns and the table name.
            get { return "(select " + ListColumns + " from " + DefaultTableName + ") t"; }
        }

        public string DefaultTableName
        {
            get { return "cj_产_采购_生产资料"; }
        }
    }
}
