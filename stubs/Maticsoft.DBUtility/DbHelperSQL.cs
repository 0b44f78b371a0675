// Stand-in for Maticsoft.DBUtility.DbHelperSQL, which talks to SQL Server. SQL Server can't be had here:
// this one runs the same calls on SQLite (Mono.Data.Sqlite). SqlParameters are handed on by name and value,
// and the T-SQL functions that the program's SQL uses are registered as SQLite functions.
// A database file that does not exist yet is created from Database/schema.sql beside the program.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Maticsoft.DBUtility
{
    public abstract class DbHelperSQL
    {
        private static string _connectionString;

        /// <summary>The connection string in use: the account set's (PubConstant.ConnectionString) until set.</summary>
        public static string connectionString
        {
            get { return _connectionString ?? PubConstant.ConnectionString; }
            set { _connectionString = value; }
        }

        static DbHelperSQL()
        {
            foreach (Type t in typeof(DbHelperSQL).GetNestedTypes(System.Reflection.BindingFlags.NonPublic))
                if (typeof(SqliteFunction).IsAssignableFrom(t)) SqliteFunction.RegisterFunction(t);
        }

        /// <summary>The file a connection string names, resolved against the program's folder.</summary>
        public static string DataFile(string connString)
        {
            var b = new SqliteConnectionStringBuilder(connString);
            string file = b.DataSource;
            return Path.IsPathRooted(file) ? file : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        }

        /// <summary>Opens a connection; a database that does not exist yet is created from the schema.</summary>
        public static SqliteConnection Open(string connString)
        {
            string file = DataFile(connString);
            bool isNew = !File.Exists(file);
            var conn = new SqliteConnection("Data Source=" + file + ";Version=3");
            conn.Open();
            if (isNew)
            {
                string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "schema.sql");
                using (var cmd = new SqliteCommand(File.ReadAllText(schema), conn)) cmd.ExecuteNonQuery();
            }
            return conn;
        }

        /// <summary>T-SQL forms that SQLite writes otherwise: [dbo]., data. and ufsql. prefixes, the year-named member views, isnull, left, right, + on strings, "select top n".</summary>
        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
            // the schema "data" (data.Zd_RCJBGL_RYXX): one database here, the tables of every schema in it.
            sql = Regex.Replace(sql, @"\bdata\.(?=Zd_)", "", RegexOptions.IgnoreCase);
            // the schema "ufsql" (ufsql.view_fzhs_member) likewise; the views of one year each (View_成员交易2026年)
            // are the rows of that year of the one view of all years.
            sql = Regex.Replace(sql, @"\bufsql\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bView_成员交易(\d+)年", "(select * from view_fzhs_member where 年份=$1)", RegexOptions.IgnoreCase);
            // isnull is a keyword in SQLite: its function of the same meaning is ifnull.
            sql = Regex.Replace(sql, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            // left and right are keywords in SQLite (joins): their functions are registered as tsql_left, tsql_right.
            sql = Regex.Replace(sql, @"\b(left|right)\s*\(", "tsql_$1(", RegexOptions.IgnoreCase);
            // '+' next to a string literal joins strings in T-SQL; SQLite joins with '||'.
            sql = Regex.Replace(sql, @"('(?:[^']|'')*')\s*\+(?!=)", "$1 ||");
            sql = Regex.Replace(sql, @"(?<![+=<>!])\+\s*('(?:[^']|'')*')", "|| $1");
            // T-SQL converts a quoted number compared with year()/month()/day() to int; SQLite compares text and int as unequal.
            sql = Regex.Replace(sql, @"\b(year|month|day)\s*\(([^()]*)\)\s*(=|<>|!=|<=|>=|<|>)\s*'(\d+)'", "$1($2)$3$4 ", RegexOptions.IgnoreCase);
            // T-SQL allows "union all (select ...)"; SQLite takes the select without parentheses.
            sql = Regex.Replace(sql, @"\bunion(\s+all)?\s*\(((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!)))\)", "union$1 $2", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = sql.Substring(0, top.Index) + "select " + sql.Substring(top.Index + top.Length) + " limit " + top.Groups[1].Value;
            return sql;
        }

        internal static SqliteCommand Command(SqliteConnection conn, string sql, SqlParameter[] cmdParms)
        {
            var cmd = new SqliteCommand(Translate(sql), conn);
            if (cmdParms != null)
                foreach (SqlParameter p in cmdParms)
                {
                    if (p == null) continue;
                    string name = p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName;
                    cmd.Parameters.Add(new SqliteParameter(name, p.Value ?? DBNull.Value));
                }
            return cmd;
        }

        public static int ExecuteSql(string SQLString)
        {
            return new DbHelperSQLP(connectionString).ExecuteSql(SQLString);
        }

        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            return new DbHelperSQLP(connectionString).ExecuteSql(SQLString, cmdParms);
        }

        public static object ExecuteInsert(string SQLString, params SqlParameter[] cmdParms)
        {
            return new DbHelperSQLP(connectionString).ExecuteInsert(SQLString, cmdParms);
        }

        public static object GetSingle(string SQLString)
        {
            return new DbHelperSQLP(connectionString).GetSingle(SQLString);
        }

        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            return new DbHelperSQLP(connectionString).GetSingle(SQLString, cmdParms);
        }

        public static object GetSingleWithoutException(string SQLString)
        {
            return new DbHelperSQLP(connectionString).GetSingleWithoutException(SQLString);
        }

        public static bool Exists(string strSql)
        {
            return new DbHelperSQLP(connectionString).Exists(strSql);
        }

        public static bool Exists(string strSql, params SqlParameter[] cmdParms)
        {
            return new DbHelperSQLP(connectionString).Exists(strSql, cmdParms);
        }

        public static int GetMaxID(string FieldName, string TableName)
        {
            return new DbHelperSQLP(connectionString).GetMaxID(FieldName, TableName);
        }

        public static DataSet Query(string SQLString)
        {
            return new DbHelperSQLP(connectionString).Query(SQLString);
        }

        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            return new DbHelperSQLP(connectionString).Query(SQLString, cmdParms);
        }

        // ---- the T-SQL functions that the program's SQL uses ----

        internal static DateTime? AsDate(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is DateTime d) return d;
            DateTime r;
            return DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out r) ? r : (DateTime?)null;
        }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class YearFunction : SqliteFunction
        {
            public override object Invoke(object[] args) { var d = AsDate(args[0]); return d.HasValue ? (object)d.Value.Year : DBNull.Value; }
        }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class MonthFunction : SqliteFunction
        {
            public override object Invoke(object[] args) { var d = AsDate(args[0]); return d.HasValue ? (object)d.Value.Month : DBNull.Value; }
        }

        [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class DayFunction : SqliteFunction
        {
            public override object Invoke(object[] args) { var d = AsDate(args[0]); return d.HasValue ? (object)d.Value.Day : DBNull.Value; }
        }

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class GetDateFunction : SqliteFunction
        {
            public override object Invoke(object[] args) { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class LenFunction : SqliteFunction
        {
            public override object Invoke(object[] args) { return args[0] is DBNull ? (object)DBNull.Value : Convert.ToString(args[0]).TrimEnd().Length; }
        }

        [SqliteFunction(Name = "charindex", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class CharIndexFunction : SqliteFunction
        {
            public override object Invoke(object[] args) { return Convert.ToString(args[1]).IndexOf(Convert.ToString(args[0]), StringComparison.Ordinal) + 1; }
        }

        [SqliteFunction(Name = "patindex", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class PatIndexFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string pattern = Regex.Escape(Convert.ToString(args[0]).Trim('%')).Replace("_", ".");
                Match m = Regex.Match(Convert.ToString(args[1]), pattern);
                return m.Success ? m.Index + 1 : 0;
            }
        }

        [SqliteFunction(Name = "tsql_right", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class RightFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string s = Convert.ToString(args[0]); int n = Convert.ToInt32(args[1]);
                return n >= s.Length ? s : s.Substring(s.Length - n);
            }
        }

        [SqliteFunction(Name = "tsql_left", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class LeftFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string s = Convert.ToString(args[0]); int n = Convert.ToInt32(args[1]);
                return n >= s.Length ? s : s.Substring(0, n);
            }
        }
    }

    /// <summary>
    /// DbHelperSQL over a connection string of the caller's: the system database's for the system tables.
    /// </summary>
    public class DbHelperSQLP
    {
        public string connectionString;

        public DbHelperSQLP(string ConnectionString)
        {
            connectionString = ConnectionString;
        }

        public int ExecuteSql(string SQLString)
        {
            return ExecuteSql(SQLString, null);
        }

        public int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (var conn = DbHelperSQL.Open(connectionString))
            using (var cmd = DbHelperSQL.Command(conn, SQLString, cmdParms))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>Runs an INSERT and returns the id of the new row.</summary>
        public object ExecuteInsert(string SQLString, params SqlParameter[] cmdParms)
        {
            using (var conn = DbHelperSQL.Open(connectionString))
            {
                using (var cmd = DbHelperSQL.Command(conn, SQLString, cmdParms)) cmd.ExecuteNonQuery();
                using (var cmd = new SqliteCommand("select last_insert_rowid()", conn)) return cmd.ExecuteScalar();
            }
        }

        public object GetSingle(string SQLString)
        {
            return GetSingle(SQLString, null);
        }

        public object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (var conn = DbHelperSQL.Open(connectionString))
            using (var cmd = DbHelperSQL.Command(conn, SQLString, cmdParms))
            {
                object obj = cmd.ExecuteScalar();
                return (obj == null || obj == DBNull.Value) ? null : obj;
            }
        }

        /// <summary>GetSingle that answers null where the SQL fails.</summary>
        public object GetSingleWithoutException(string SQLString)
        {
            try { return GetSingle(SQLString); }
            catch (Exception) { return null; }
        }

        public bool Exists(string strSql)
        {
            return Exists(strSql, null);
        }

        public bool Exists(string strSql, params SqlParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            return obj != null && Convert.ToInt64(obj) != 0;
        }

        public int GetMaxID(string FieldName, string TableName)
        {
            object obj = GetSingle("select max(" + FieldName + ")+1 from " + TableName);
            return obj == null ? 1 : Convert.ToInt32(obj);
        }

        public DataSet Query(string SQLString)
        {
            return Query(SQLString, null);
        }

        public DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (var conn = DbHelperSQL.Open(connectionString))
            using (var cmd = DbHelperSQL.Command(conn, SQLString, cmdParms))
            using (var da = new SqliteDataAdapter(cmd))
            {
                var ds = new DataSet();
                da.Fill(ds, "ds");
                return ds;
            }
        }

    }
}
