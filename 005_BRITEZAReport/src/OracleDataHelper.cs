using Maticsoft.DBUtility;

namespace BRITEZA.Report
{
    /// <summary>The connection of the statements' stored procedures: the program's database.</summary>
    public static class OracleDataHelper
    {
        public static string ConnectionStringLocalTransaction
        {
            get { return DbHelperSQL.connectionString; }
        }
    }
}
