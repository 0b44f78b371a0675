namespace BaseClass
{
    /// <summary>The user that logged in, as the forms read it.</summary>
    public class LoginUser
    {
        /// <summary>The user's code (zd_user.userCode); the administrator's is 1.</summary>
        public string UserCode { get; set; }

        public string UserName { get; set; }
    }
}
