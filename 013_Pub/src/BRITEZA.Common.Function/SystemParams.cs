using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace BRITEZA.Common.Function
{
    /// <summary>Reads the system parameters (table zd_systemParams).</summary>
    public class SystemParams
    {
        /// <summary>The value of the parameter, "" when it is not set.</summary>
        public string GetSystemParamsValue(string paramName)
        {
            SqlParameter[] parameters = { new SqlParameter("@paramName", paramName) };
            object value = DbHelperSQL.GetSingle("select paramValue from zd_systemParams where paramName=@paramName", parameters);
            return value == null ? "" : value.ToString();
        }
    }
}
