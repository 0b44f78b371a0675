/*
 * Covers start-up: login against a fresh system database, the account-set wizard and a login into
 * the set it makes, and the regex test form added to the 系统 menu. FreshSystemDb points the user,
 * account-set, region, dropdown and log data classes at a database file separate from the ledger.
 * The wizard test changes static session state and puts it back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITEZA.UI.Forms.公用;
using Maticsoft.DBUtility;
using Xunit;

namespace BRITEZA.Tests
{
    [Collection("db")]
    public class StartTests
    {
        /// <summary>A fresh system database (users, account sets, regions), a file of its own beside a fresh ledger.</summary>
        private static void FreshSystemDb()
        {
            // The first fresh file becomes the system database; the second call then makes the
            // ledger the other classes use.
            string system = "Data Source=" + TestDb.Fresh();
            TestDb.Fresh();
            BRITEZA.DAL.zd_user.ConnectionString = system;
            BRITEZA.DAL.sys_account.ConnectionString = system;
            BRITEZA.DAL.t_prov_city_area_street.ConnectionString = system;
            BRITEZA.DAL.c_DropDownData.ConnectionString = system;
            BRITEZA.DAL.sys_sysLog.ConnectionString = system;
        }

        [Fact]
        public void LoginAcceptsTheDefaultUserAndRefusesAWrongPassword()
        {
            FreshSystemDb();
            var login = new frmLogin();
            login.txt用户名.Text = "admin";
            login.txt密码.Text = "wrong";
            Assert.Equal("用户名或密码错误", login.CheckLogin());
            login.txt密码.Text = "admin";
            Assert.Null(login.CheckLogin());
            Assert.Equal("admin", login.User.userName);
            // Exactly one log row exists for user id 1, that of the successful login.
            Assert.Equal("登录", new BRITEZA.BLL.zd_sysLog().GetList("addUserId=1").Tables[0].Rows.Cast<System.Data.DataRow>().Single()["operateTarget"]);
        }

        [Fact]
        public void WizardFinishCreatesAnAccountSetTheNextLoginOpens()
        {
            FreshSystemDb();
            int year = DateTime.Now.Year - 1;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZD_001_" + year + ".db");
            // The file is deleted first, so the Exists check below shows the wizard wrote it.
            File.Delete(file);
            var wizard = new global::WinForm.建账向导();
            wizard.Show();
            Field<ComboBox>(wizard, "cmbYear").SelectedItem = year;
            Field<TextBox>(wizard, "txtHZName").Text = "东村";
            Field<TextBox>(wizard, "txtAcount").Text = "zhang";
            Field<TextBox>(wizard, "txtPsw").Text = "123";
            Field<TextBox>(wizard, "txtRePsw").Text = "123";
            Field<Button>(wizard, "button1").PerformClick();

            Assert.True(File.Exists(file));
            var login = new frmLogin();
            // The default set comes first; logging into it keeps the connection on the configured
            // file, with an empty company code and the business date on the first of this month.
            Assert.Equal("默认帐套", login.AccountName);
            login.txt用户名.Text = "admin";
            login.txt密码.Text = "admin";
            Assert.Null(login.CheckLogin());
            Assert.Equal(DbHelperSQL.DataFile(PubConstant.ConnectionString), DbHelperSQL.DataFile(DbHelperSQL.connectionString));
            Assert.Equal("", BRITEZA.Common.zd_company.CompanyCode);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-01"), BRITEZA.Common.zd_company.BusinessDate);

            login = new frmLogin();
            // Index 1 is the set the wizard made: its login switches the connection to the new
            // file and sets the business date to December of the set's year.
            login.cbo帐套.SelectedIndex = 1;
            Assert.Equal("东村", login.AccountName);
            login.txt用户名.Text = "zhang";
            login.txt密码.Text = "123";
            Assert.Null(login.CheckLogin());
            Assert.Equal(file, DbHelperSQL.DataFile(DbHelperSQL.connectionString));
            Assert.Equal("东村", BRITEZA.Common.zd_company.CompanyName);
            Assert.Equal(year + "-12-01", BRITEZA.Common.zd_company.BusinessDate);
            try
            {
                // the session takes the set's year: 填制凭证's voucher on the date it offers is in the set's books, as 报表编辑 reads them
                Assert.Equal("东村", BaseClass.DBConnection.NowRegName);
                using (var voucher = new BRITEZA.Finance.凭证.frm凭证(0))
                {
                    voucher.Show();
                    Application.DoEvents();
                    VoucherTests.AddLine(FormsFrameworkTests.Grid(voucher), "收到承包费", "101", "1500", "0");
                    VoucherTests.AddLine(FormsFrameworkTests.Grid(voucher), "收到承包费", "50101", "0", "1500");
                    FormsFrameworkTests.Control<Button>(voucher, "btn保存").PerformClick();
                }
                // The voucher form dated its voucher in December of the set's year, so the
                // report's QM reads its 1500.
                Assert.Equal(year + "-12", DbHelperSQL.GetSingle("select years || '-' || period from zd_gl_accvouch where codeCode='101'"));
                ReportFunctionTests.Within(() =>
                {
                    using (var report = new Zalrevia.WinformControl.ReportFramework.frmReportMain())
                    {
                        var grid = (Zalrevia.WinformControl.DataGridViewReport)report.PontTest("dgReport");
                        ReportFunctionTests.Invoke(report, typeof(Zalrevia.WinformControl.ReportFramework.frmReportMain), "SetFormula", grid[1, 2], "QM(\"101\")");
                        Assert.Equal(1500m, Convert.ToDecimal(grid[1, 2].Value));
                    }
                });
            }
            finally
            {
                // NowYear and NowRegName are static, so they are reset for later tests even when
                // an assertion fails.
                BaseClass.DBConnection.NowYear = DateTime.Now.Year;
                BaseClass.DBConnection.NowRegName = null;
            }
            // The new set carries the shipped chart, and the system database's region table is
            // filled.
            Assert.Equal("库存现金", DbHelperSQL.GetSingle("select codeName from zd_code where codeCode='101'"));
            Assert.Equal("山东省", DbHelperSQL.GetSingle("select name from t_prov_city_area_street where code=@code", new System.Data.SqlClient.SqlParameter("@code", "37")));
        }

        [Fact]
        public void 正则表达式测试_ListsEveryMatchOfThePattern()
        {
            frmMain.AddForm("系统", "正则表达式测试", () => new BRITEZA.WinForm.Test());
            using (var main = new frmMain())
            {
                var form = FamilyFarmTests.OpenFromMenu<BRITEZA.WinForm.Test>(main, "系统", "正则表达式测试");
                Button match = Field<Button>(form, "btn拼配");
                // With no pattern, the click only shows a message, which Message captures.
                Assert.Equal("请输入正则表达式", FamilyFarmTests.Message(match.PerformClick));
                Field<TextBox>(form, "txtRegex").Text = @"\d+";
                Field<TextBox>(form, "txt1").Text = "3亩小麦，亩产450斤";
                match.PerformClick();
                // Each match of \d+ goes on its own line: 3, then 450.
                Assert.Equal("3\r\n450\r\n", Field<TextBox>(form, "txt2").Text);
            }
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }
    }
}
