namespace BRITEZA.UI.Forms.公用
{
    /// <summary>
    /// The program's shared windows: the login (its user name is the current user) and the main window
    /// (its title label names the account set and user).
    /// </summary>
    public static class frm公共事件
    {
        public static frmLogin frmLogin;

        public static frmMain frmMain;
    }
}
