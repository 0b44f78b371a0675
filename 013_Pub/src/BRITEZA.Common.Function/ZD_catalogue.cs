using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace BRITEZA.Common.Function
{
    /// <summary>The product catalogue: the product codes (zd_code) with their units.</summary>
    public class ZD_catalogue
    {
        /// <summary>The product of the id, an empty one when there is none.</summary>
        public BRITEZA.Model.zd_catalogue GetModelByidentity(int id)
        {
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            return BRITEZA.DAL.ModelSql.First<BRITEZA.Model.zd_catalogue>(DbHelperSQL.Query("select id, unit as f_Unit from zd_code where id=@id", parameters)) ?? new BRITEZA.Model.zd_catalogue();
        }
    }
}
