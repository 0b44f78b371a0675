using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using Maticsoft.DBUtility;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Reads the table aliases (ATableAlias) and column aliases (ATableColumnAlias) out of
    /// zd_userTableColumns.
    /// </summary>
    public class 数据表列别名DataAccess
    {
        private static string Source(Type type)
        {
            if (type == typeof(ATableAlias))
                return "(select tables as pk_ID, tables as c_code from zd_userTableColumns group by tables) t";
            return "(select *, tables as p_name, columnName as f_name from zd_userTableColumns) t";
        }

        /// <summary>One page of the models matching the filter, with the count of all of them.</summary>
        public List<T> GetList<T>(string _filter, string _OrderByString, int page, int size, out int allcount) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in Pub.Core.CustomData.GetPageDataTable(page, size, Source(typeof(T)), _filter, _OrderByString, out allcount).Rows)
                list.Add(BRITEZA.DAL.ModelSql.ToModel<T>(row));
            return list;
        }

        /// <summary>All models matching the filter; its @names take the values of _parmes in order.</summary>
        public List<T> GetList<T>(string _filter, string _OrderByString = null, object _parmes = null) where T : new()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from " + Source(typeof(T)));
            if (!string.IsNullOrEmpty(_filter))
                strSql.Append(" where " + _filter);
            if (!string.IsNullOrEmpty(_OrderByString))
                strSql.Append(" order by " + _OrderByString);
            object[] values = _parmes as object[] ?? new object[] { _parmes };
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (Match m in Regex.Matches(_filter ?? "", @"@\w+"))
                parameters.Add(new SqlParameter(m.Value, values[parameters.Count]));
            List<T> list = new List<T>();
            foreach (DataRow row in DbHelperSQL.Query(strSql.ToString(), parameters.ToArray()).Tables[0].Rows)
                list.Add(BRITEZA.DAL.ModelSql.ToModel<T>(row));
            return list;
        }
    }
}
