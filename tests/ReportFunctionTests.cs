using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;
using Zalrevia.WinformControl;
using Zalrevia.WinformControl.ReportFramework;
using Zalrevia.WinformControl.ReportFramework.ReportGuide;

namespace BRITEZA.Tests
{
    [Collection("db")]
    public class ReportFunctionTests
    {
        /// <summary>Books in March 2026: cash 1001 and a loan 2001, with balances for 2025-12, 2026-02 and 2026-03.</summary>
        private static void Books()
        {
            TestDb.Fresh();
            DbHelperSQL.ExecuteSql("insert into zd_account(accInfoCode, companyName, years, months) values ('001', '示范村', '2026', '3')");
            var code = new BRITEZA.BLL.zd_code();
            code.Add(new BRITEZA.Model.zd_code { codeCode = "1001", codeName = "库存现金", bd = 1, grade = 1, isLeaf = 1, isPass = 1 });
            code.Add(new BRITEZA.Model.zd_code { codeCode = "2001", codeName = "短期借款", bd = 2, grade = 1, isLeaf = 1, isPass = 1 });
            Balance("1001", 2025, 12, 0, 0, 400);
            Balance("1001", 2026, 2, 150, 50, 500);
            Balance("1001", 2026, 3, 100, 30, 570);
            Balance("2001", 2026, 3, 0, 200, 200);
        }

        private static void Balance(string codeCode, int years, int period, decimal md, decimal mc, decimal me)
        {
            DbHelperSQL.ExecuteSql("insert into zd_gl_accsum(codeCode, years, period, md, mc, me) values (@codeCode, @years, @period, @md, @mc, @me)",
                new SqlParameter("@codeCode", codeCode), new SqlParameter("@years", years), new SqlParameter("@period", period),
                new SqlParameter("@md", md), new SqlParameter("@mc", mc), new SqlParameter("@me", me));
        }

        [Fact]
        public void FormulaFunctionsReadTheBalancesOfThePeriod()
        {
            Within(FormulaFunctions);
        }

        private static void FormulaFunctions()
        {
            Books();
            var rf = new ReportFunction();
            rf.SetReportYear(2026);
            rf.SetReportMonth(3);
            rf.ReportFunctionInit();

            Assert.Equal(570, rf.QM("1001"));
            Assert.Equal(100, rf.FS("1001", "借发生额"));
            Assert.Equal(30, rf.FS("1001", "贷发生额"));
            Assert.Equal(200, rf.LFS("2001", "贷发生额"));
            Assert.Equal(100, rf.QC("1001"));

            // An earlier month of the books, loaded from the start date on (pro_zd_bz_dzk), each row once.
            rf.SetReportMonth(2);
            Assert.Equal(500, rf.QM("1001"));
            Assert.Equal(50, rf.FS("1001", "贷发生额"));
        }

        [Fact]
        public void GuideFormulaIsComputedInTheReportGrid()
        {
            Within(GuideFormula);
        }

        private static void GuideFormula()
        {
            Books();
            using (var guide = new frm发生额())
            {
                guide.Show();
                var accounts = (ListBox)guide.Controls.Find("lstKMBM", true)[0];
                Assert.Equal(2, accounts.Items.Count);
                accounts.SelectedValue = "1001";
                ((ComboBox)guide.Controls.Find("cmbFX", true)[0]).SelectedItem = "贷发生额";
                Invoke(guide, typeof(frm期末余额), "btnNext_Click", null, EventArgs.Empty);
                Assert.Equal("FS(\"1001\",\"贷发生额\")", guide.Formula);

                using (var report = new frmReportMain())
                {
                    var grid = (DataGridViewReport)report.PontTest("dgReport");
                    Invoke(report, typeof(frmReportMain), "SetFormula", grid[1, 2], "QM(\"1001\")-" + guide.Formula);
                    Assert.Equal(540m, Convert.ToDecimal(grid[1, 2].Value));
                    Assert.Equal("QM(\"1001\")-FS(\"1001\",\"贷发生额\")", grid[1, 2].Tag);
                }
            }
        }

        /// <summary>
        /// ReportFunction shows its errors in a message box, which would wait for ever here: the body
        /// runs on its own thread, and a body that has not ended in time has a message box open.
        /// </summary>
        private static void Within(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "a message box is open: the report functions failed");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static void Invoke(object target, Type type, string method, params object[] args)
        {
            type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
    }
}
