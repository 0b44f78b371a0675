using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace BRITEZA.Common.Validator
{
    /// <summary>Checks that a record is still referenced before it is deleted.</summary>
    public static class DbValidator
    {
        /// <summary>True when a user (zd_user, system database) belongs to the group.</summary>
        public static bool CheckIsUsedByUser(int groupId)
        {
            SqlParameter[] parameters = { new SqlParameter("@groupId", groupId) };
            return new DbHelperSQLP(BRITEZA.DAL.zd_groups.ConnectionString).Exists("select count(1) from zd_user where groupId=@groupId", parameters);
        }
    }
}
