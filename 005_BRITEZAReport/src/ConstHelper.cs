/*
 * Reads the server, user and password for report logins out of DbHelperSQL.connectionString,
 * parsing the string again on every property read.
 */
using System.Data.Common;
using Maticsoft.DBUtility;

namespace BRITEZA.Report
{
    /// <summary>The database the reports log on to, from the program's connection string.</summary>
    public static class ConstHelper
    {
        public static string SERVER_NAME { get { return Part("Data Source"); } }
        public static string CATALOG { get { return Part("Data Source"); } }
        public static string HUMANRESOURCEID { get { return Part("User ID"); } }
        public static string HUMANRESOURCEPWD { get { return Part("Password"); } }

        private static string Part(string key)
        {
            // The plain DbConnectionStringBuilder matches keys by exact name, ignoring case, but
            // without synonyms, so a string written with "Server=" gives "" for "Data Source".
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = DbHelperSQL.connectionString };
            object value;
            // A missing key gives "" rather than null.
            return builder.TryGetValue(key, out value) ? value.ToString() : "";
        }
    }
}
