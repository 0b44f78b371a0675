using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace ZD.Common
{
    /// <summary>
    /// Reads the account set's settings.
    /// </summary>
    public static class Py
    {
        /// <summary>
        /// 制度标志: the id of the accounting standard chosen for the books (the selected entry under
        /// node 0103 of the code list), or "" when none is chosen.
        /// </summary>
        public static object read_zdbz()
        {
            SqlParameter[] parameters = { new SqlParameter("@parent_code", "0103") };
            return DbHelperSQL.GetSingle("select id from new_zd_code where parent_code=@parent_code and isSelect=1", parameters) ?? "";
        }
    }
}
