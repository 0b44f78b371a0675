namespace Pub_Class
{
    /// <summary>Who is logged in, to which account set.</summary>
    public class loginInfo
    {
        /// <summary>The account set of the session (one database file is one account set).</summary>
        public static string CurrentAccId = "1";
        public static int CurrentUid;
        public static string CurrentBaseName = "";

        public string acc_id { get { return CurrentAccId; } }
        public int uid { get { return CurrentUid; } }
        public string baseName { get { return CurrentBaseName; } }
    }
}
