using Maticsoft.DBUtility;

namespace Pub.Utility
{
    /// <summary>The database the shared helpers use: the program's data helper's.</summary>
    public static class SqlHelper
    {
        public static string SqlConnectionString
        {
            get { return DbHelperSQL.connectionString; }
            set { DbHelperSQL.connectionString = value; }
        }
    }
}
