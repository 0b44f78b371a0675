namespace BaseClass
{
    /// <summary>The session: the user that logged in.</summary>
    public static class DBConnection
    {
        /// <summary>Set by the login.</summary>
        public static LoginUser NowUser;
    }
}
