// Stand-in for Maticsoft.DBUtility (the code generator's data helper, not served by any registry):
// the connection strings, read from the program's app.config.
using System;
using System.Configuration;

namespace Maticsoft.DBUtility
{
    public class PubConstant
    {
        /// <summary>The account set's database (appSettings "ConnectionString").</summary>
        public static string ConnectionString
        {
            get { return ConfigurationManager.AppSettings["ConnectionString"] ?? "Data Source=BRITEZA.db"; }
        }

        /// <summary>The system database: users, rights, regions, account sets (appSettings "SystemConnectionString").</summary>
        public static string SystemConnectionString
        {
            get { return ConfigurationManager.AppSettings["SystemConnectionString"] ?? ConnectionString; }
        }
    }
}
