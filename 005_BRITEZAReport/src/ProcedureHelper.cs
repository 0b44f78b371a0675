using System.Data;
using Maticsoft.DBUtility;

namespace BRITEZA.Report
{
    public static class ProcedureHelper
    {
        /// <summary>Runs the statement on the database and returns its rows.</summary>
        public static DataSet GetDSFromProcedure(string connection, string sql)
        {
            return DbHelperSQL.Query(sql);
        }
    }
}
