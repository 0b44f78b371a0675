using System;
using System.Windows.Forms;
using BRITEZA.UI.Forms.公用;
using Maticsoft.DBUtility;

namespace BRITEZA.WinForm
{
    static class Program
    {
        /// <summary>
        /// The start: opens the database (made from Database/schema.sql when it is new), shows the login
        /// and, once a user has logged in, the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An error in a form is shown and the program goes on (Mono would otherwise end it).
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "系统异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            DbHelperSQL.Open(PubConstant.SystemConnectionString).Dispose();
            DbHelperSQL.Open(PubConstant.ConnectionString).Dispose();

            frm公共事件.frmLogin = new frmLogin();
            if (frm公共事件.frmLogin.ShowDialog() != DialogResult.OK)
                return;
            frmMain.AddForm("系统", "建账向导", () => new global::WinForm.建账向导());
            frmMain.AddForm("系统", "正则表达式测试", () => new Test());
            frmMain.AddForm("系统", "网站", () => new WebBrowser.frmWebBrowser("about:blank"));
            frm公共事件.frmMain = new frmMain();
            frm公共事件.frmMain.LabelTitle.Text = "帐套: " + frm公共事件.frmLogin.AccountName + "    用户: " + frm公共事件.frmLogin.txt用户名.Text;
            Application.Run(frm公共事件.frmMain);
        }
    }
}
