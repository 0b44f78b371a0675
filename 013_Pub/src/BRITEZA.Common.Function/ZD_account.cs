using System.Data;
using System.Text;
using Maticsoft.DBUtility;

namespace BRITEZA.Common.Function
{
    /// <summary>The accounts (科目, the zd_code rows that are accounts).</summary>
    public class ZD_account
    {
        /// <summary>
        /// The accounts whose auxiliary accounting takes products (isItem), code first. The two
        /// keywords are taken as the caller gives them; nothing in the books names what they
        /// select, so they narrow nothing.
        /// </summary>
        public DataTable GetDataTableByKeyWord1(string strWhere, int keyWord1, int keyWord2)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select codeCode, codeName from zd_code where isItem=1");
            if (!string.IsNullOrEmpty(strWhere))
                strSql.Append(" and " + strWhere);
            strSql.Append(" order by codeCode");
            return DbHelperSQL.Query(strSql.ToString()).Tables[0];
        }
    }
}
