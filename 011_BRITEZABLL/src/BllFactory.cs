using BRITEZA.BLL.BaseData.User;

namespace BRITEZA.BLL
{
    /// <summary>
    /// Makes the business classes of users and groups.
    /// </summary>
    public class BllFactory
    {
        private static readonly BllFactory instance = new BllFactory();

        public static BllFactory Instance()
        {
            return instance;
        }

        /// <summary>用户组 (zd_groups)</summary>
        public BllUserGroup NewBllUserGroup()
        {
            return new BllUserGroup();
        }

        /// <summary>系统用户的查询</summary>
        public BllSysFnc NewBllSysFnc()
        {
            return new BllSysFnc();
        }
    }
}
