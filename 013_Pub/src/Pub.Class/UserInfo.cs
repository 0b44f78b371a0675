namespace Pub.Class
{
    /// <summary>The user logged in, as the document forms key their rows.</summary>
    public static class UserInfo
    {
        /// <summary>The user's code (zd_user.userCode); empty before the login.</summary>
        public static string yhid
        {
            get { return BaseClass.DBConnection.NowUser == null ? "" : BaseClass.DBConnection.NowUser.UserCode; }
        }

        /// <summary>The user the per-user settings are kept under (yhid).</summary>
        public static string UserId
        {
            get { return yhid; }
        }

        /// <summary>The cooperative's code the documents carry.</summary>
        public static string companyCode = "";
    }
}
