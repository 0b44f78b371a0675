using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Maticsoft.DBUtility;

namespace BRITEZA.Common.Function
{
    /// <summary>The codes (table zd_code).</summary>
    public class ZD_code
    {
        /// <summary>The code of the id, an empty one when there is none.</summary>
        public BRITEZA.Model.zd_code GetModelByidentity(int id)
        {
            return new BRITEZA.DAL.zd_code().GetModel(id) ?? new BRITEZA.Model.zd_code();
        }

        /// <summary>
        /// The codes under the parent code with the given state (and the extra condition, if any),
        /// shown by name and valued by id.
        /// </summary>
        public BindingSource GetDataTableByParentCode(string strWhere, string parentCode, int state)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id, codeCode, codeName, unit, remark from zd_code where parentCode=@parentCode and state=@state");
            if (!string.IsNullOrEmpty(strWhere))
                strSql.Append(" and " + strWhere);
            strSql.Append(" order by codeCode");
            SqlParameter[] parameters = {
                    new SqlParameter("@parentCode", parentCode),
                    new SqlParameter("@state", state)};
            DataTable dt = DbHelperSQL.Query(strSql.ToString(), parameters).Tables[0];
            dt.ExtendedProperties["显示"] = "codeName";
            dt.ExtendedProperties["值"] = "id";
            return new BindingSource { DataSource = dt };
        }
    }
}
