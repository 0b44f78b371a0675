using System;
using System.Collections.Generic;
using System.Data.SqlClient;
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

        /// <summary>
        /// The stored procedures the program calls, by name, as the query each runs over the tables (the
        /// database here, SQLite, holds no procedures).
        /// </summary>
        private static readonly Dictionary<string, string> procedures = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            // FGFinanceAnalysisM5(@n_1 year, @p_M1_s month, @ID tax number): the month's balance, credit less
            // debit in whole yuan, of the voucher lines booked to the customer (zd_customer) of that tax number.
            { "FGFinanceAnalysisM5", "select cast(round(ifnull(sum(ifnull(a.mc,0)-ifnull(a.md,0)),0)) as integer) from zd_gl_accvouch a "
                + "inner join zd_customer c on c.customerCode=a.customerCode where c.taxNO=@ID and a.years=@n_1 and a.period=@p_M1_s" }
        };

        /// <summary>Runs a stored procedure ([dbo].[name]) with its parameters; its single result.</summary>
        public static object ExecuteScalar(string procedure, List<SqlParameter> parameters)
        {
            string name = procedure.Replace("[dbo].", "").Trim('[', ']');
            return DbHelperSQL.GetSingle(procedures[name], parameters.ToArray());
        }
    }
}
