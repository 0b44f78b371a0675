using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_supplyer: the suppliers (and their unit, danweijilu) the stock documents name.
    /// </summary>
    public static class zd_supplyerbll
    {
        /// <summary>
        /// The supplier's name by its code ("" when none)
        /// </summary>
        public static string GetName(string code)
        {
            SqlParameter[] parameters = { new SqlParameter("@code", code) };
            object obj = DbHelperSQL.GetSingle("select supplyerName from zd_supplyer where supplyerCode=@code", parameters);
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// The supplier's row, or null
        /// </summary>
        public static DataRow GetOne(int id)
        {
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            DataTable dt = DbHelperSQL.Query("select * from zd_supplyer where id=@id", parameters).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
    }
}
