using System;

namespace BaseClass
{
    /// <summary>The session: the user that logged in, the account set and its year.</summary>
    public static class DBConnection
    {
        /// <summary>Set by the login.</summary>
        public static LoginUser NowUser;

        /// <summary>The name of the account set in use.</summary>
        public static string NowRegName;

        /// <summary>The accounting year in use (this year until a login sets another).</summary>
        public static int NowYear = DateTime.Now.Year;
    }
}
