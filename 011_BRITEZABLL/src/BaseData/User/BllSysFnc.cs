/*
 * Reads users from zd_user on the connection string that zd_groups uses. One query joins to
 * zd_groups to match the group's code, the other matches groupId directly. Both pass the value as
 * a SQL parameter.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace BRITEZA.BLL.BaseData.User
{
    /// <summary>
    /// 系统用户的查询 (zd_user, 系统库)
    /// </summary>
    public class BllSysFnc
    {
        /// <summary>
        /// 编码为 groupCode 的组的用户
        /// </summary>
        public DataSet GetSystemUserByGroupCode(string groupCode)
        {
            SqlParameter[] parameters = { new SqlParameter("@groupCode", groupCode) };
            // Returns every user column. A code that matches no group gives an empty table instead
            // of an error.
            return new DbHelperSQLP(BRITEZA.DAL.zd_groups.ConnectionString).Query("select u.* from zd_user u inner join zd_groups g on g.id=u.groupId where g.groupCode=@groupCode", parameters);
        }

        /// <summary>
        /// 组 groupId 的用户
        /// </summary>
        public DataSet GetSystemUserGroup(int groupId)
        {
            SqlParameter[] parameters = { new SqlParameter("@groupId", groupId) };
            return new DbHelperSQLP(BRITEZA.DAL.zd_groups.ConnectionString).Query("select * from zd_user where groupId=@groupId", parameters);
        }
    }
}
