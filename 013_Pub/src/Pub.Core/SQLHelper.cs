using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace Pub.Core
{
    /// <summary>
    /// Short queries of the forms: the values are handed as parameters named @0, @1, … in their order.
    /// </summary>
    public static class SQLHelper
    {
        /// <summary>The first column of the first row, or null where there is none.</summary>
        public static object GetSingle(string sql, params object[] values)
        {
            SqlParameter[] parameters = new SqlParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
                parameters[i] = new SqlParameter("@" + i, values[i] ?? System.DBNull.Value);
            return DbHelperSQL.GetSingle(sql, parameters);
        }
    }
}
