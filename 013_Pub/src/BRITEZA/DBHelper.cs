using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace BRITEZA
{
    /// <summary>The program's data helper over DbHelperSQL (only the members the forms call).</summary>
    public static class DBHelper
    {
        /// <summary>Sets the system parameter (zd_systemParams), adding it when it is not there.</summary>
        public static void SetSystemParamsBySql(string paramName, string paramValue, string description, string paramGroup, object transaction)
        {
            SqlParameter[] parameters = { new SqlParameter("@paramName", paramName), new SqlParameter("@paramValue", paramValue) };
            if (DbHelperSQL.ExecuteSql("update zd_systemParams set paramValue=@paramValue where paramName=@paramName", parameters) == 0)
                DbHelperSQL.ExecuteSql("insert into zd_systemParams(paramName,paramValue) values (@paramName,@paramValue)", parameters);
        }

        /// <summary>The rows of a query as one table.</summary>
        public static DataTable ExecDataTable(string sql)
        {
            return DbHelperSQL.Query(sql).Tables[0];
        }
    }
}
