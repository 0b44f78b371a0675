namespace BRITEZA.UI
{
    /// <summary>The running program as the forms of 010 read it: the user that logged in.</summary>
    public static class Program
    {
        /// <summary>The logged-in user (BaseClass.DBConnection.NowUser) with the account set as its zone.</summary>
        public static User CurrentUser
        {
            get
            {
                BaseClass.LoginUser user = BaseClass.DBConnection.NowUser;
                return new User { PersonName = user == null ? "" : user.UserName, ZoneInformationSetting_Oid = BaseClass.DBConnection.NowRegName ?? "" };
            }
        }

        public class User
        {
            public string PersonName { get; set; }

            public string ZoneInformationSetting_Oid { get; set; }
        }
    }
}
