using Maticsoft.DBUtility;

namespace BRITEZA
{
    /// <summary>The program's settings.</summary>
    public static class Config
    {
        /// <summary>The connection string of the account set's database.</summary>
        public static string Connection
        {
            get { return DbHelperSQL.connectionString; }
        }
    }
}
