namespace ZdClass
{
    /// <summary>The name the documents are headed with.</summary>
    public static class WebPath
    {
        /// <summary>The name of the account set logged into (the cooperative or farm).</summary>
        public static string getDomainCustom()
        {
            var login = BRITEZA.UI.Forms.公用.frm公共事件.frmLogin;
            return login == null ? "" : login.AccountName;
        }
    }
}
