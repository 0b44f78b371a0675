/*
 * Looks up an account set's company name in zd_account by its id and wraps it as DanWei, giving an
 * empty string when the query returns null.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace Pub_Class
{
    /// <summary>Parameters of an account set: the unit (company) name.</summary>
    public class accRoleParameter
    {
        public string DanWei { get; set; }

        public static accRoleParameter GetAccRoleParameter(string acc_id)
        {
            object name = DbHelperSQL.GetSingle("select companyName from zd_account where id=@id", new SqlParameter("@id", acc_id));
            return new accRoleParameter { DanWei = name == null ? "" : name.ToString() };
        }
    }
}
