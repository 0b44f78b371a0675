using System;

namespace BRITEZA.Common
{
    /// <summary>The user logged in and the time, as the records note who entered them and when.</summary>
    public static class BaseText
    {
        /// <summary>The user's code (zd_user.userCode) as a number; 0 before the login.</summary>
        public static int CurrentUserID
        {
            get
            {
                int id;
                return BaseClass.DBConnection.NowUser != null && int.TryParse(BaseClass.DBConnection.NowUser.UserCode, out id) ? id : 0;
            }
        }

        public static string CurrentUserName
        {
            get { return BaseClass.DBConnection.NowUser == null ? "" : BaseClass.DBConnection.NowUser.UserName; }
        }

        public static DateTime CurrentUtcTime
        {
            get { return DateTime.UtcNow; }
        }
    }
}
