using System.Data;
using System.Reflection;
using Maticsoft.DBUtility;

namespace PubFun
{
    /// <summary>The account set's people and codes a statement carries.</summary>
    public class FunUser
    {
        /// <summary>The assembly of the report types.</summary>
        public static Assembly Assembly
        {
            get { return typeof(FunUser).Assembly; }
        }

        /// <summary>The amount columns (1-based, "|"-separated) a statement export formats.</summary>
        public string editCellColumns = "";
        /// <summary>The unit's name.</summary>
        public string pavcode = "";
        /// <summary>The account set's code.</summary>
        public string sdbcode = "";
        public string yearcode = "";
        /// <summary>The unit head.</summary>
        public string director = "";
        /// <summary>The head of accounting.</summary>
        public string accounter_unit_principal = "";
        public string accountant = "";
        /// <summary>The registration code.</summary>
        public string Zdbacode = "";

        /// <summary>The values of the (first) account set.</summary>
        public static FunUser user()
        {
            FunUser u = new FunUser();
            DataTable dt = DbHelperSQL.Query("select companyName,accInfoCode,years,ceo,accAdminName,regCode from zd_account order by id").Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                u.pavcode = r["companyName"].ToString();
                u.sdbcode = r["accInfoCode"].ToString();
                u.yearcode = r["years"].ToString();
                u.director = r["ceo"].ToString();
                u.accounter_unit_principal = r["accAdminName"].ToString();
                u.accountant = r["accAdminName"].ToString();
                u.Zdbacode = r["regCode"].ToString();
            }
            return u;
        }

        /// <summary>The three codes joined with "^".</summary>
        public static string strJoin(string a, string b, string c)
        {
            return a + "^" + b + "^" + c;
        }
    }
}
