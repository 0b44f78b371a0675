/*
 * Checks the report formula functions against the shared test books in three ways: reading
 * balances and amounts straight from ReportFunction, computing a formula built in the guide dialog
 * inside the report grid, and recomputing a formula on an empty ledger after a voucher is posted.
 * Each body runs through Within on its own STA thread with a time limit. The forms' private
 * handlers are reached by reflection through Invoke.
 */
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
        /// <summary>The books of the report tests (vouchers up to March), March the account set's business month.</summary>
        private static void Books()
        {
            ReportTests.Books();
            // ReportTests.Books begins with TestDb.Fresh, so the account-set row is added only
            // after it.
            DbHelperSQL.ExecuteSql("insert into zd_account(accInfoCode, companyName, years, months) values ('001', '示范村', @y, '3')", new SqlParameter("@y", ReportTests.Year.ToString()));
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
            rf.SetReportYear(ReportTests.Year);
            rf.SetReportMonth(3);
            rf.ReportFunctionInit();

            // Cash: opening 100, +1500 in January, -800 in February, +1000 and -200 in March.
            Assert.Equal(100, rf.NQC("101"));
            // Worked from the books: March opens at 100 + 1500 - 800 = 800 and closes at 800 +
            // 1000 - 200 = 1600. LFS sums January to March: 1500 + 1000 debit and 800 + 200
            // credit.
            Assert.Equal(800, rf.QC("101"));
            Assert.Equal(1600, rf.QM("101"));
            Assert.Equal(1000, rf.FS("101", "借发生额"));
            Assert.Equal(200, rf.FS("101", "贷发生额"));
            Assert.Equal(2500, rf.LFS("101", "借发生额"));
            Assert.Equal(1000, rf.LFS("101", "贷发生额"));

            // An earlier month of the books, loaded from the start date on (pro_zd_bz_dzk), each row once.
            rf.SetReportMonth(2);
            // Switched to February without another ReportFunctionInit, the month closes at 100 +
            // 1500 - 800 = 800, and its credit 500 + 300 counts both February vouchers.
            Assert.Equal(800, rf.QM("101"));
            Assert.Equal(800, rf.FS("101", "贷发生额"));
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
                Assert.Equal(15, accounts.Items.Count);
                accounts.SelectedValue = "101";
                ((ComboBox)guide.Controls.Find("cmbFX", true)[0]).SelectedItem = "贷发生额";
                // The Next handler is looked up on frm期末余额 and invoked on the guide, so the guide
                // object must be of that type for the call to go through; the Formula asserted
                // next comes from the chosen account and side.
                Invoke(guide, typeof(frm期末余额), "btnNext_Click", null, EventArgs.Empty);
                Assert.Equal("FS(\"101\",\"贷发生额\")", guide.Formula);

                using (var report = new frmReportMain())
                {
                    var grid = (DataGridViewReport)report.PontTest("dgReport");
                    Invoke(report, typeof(frmReportMain), "SetFormula", grid[1, 2], "QM(\"101\")-" + guide.Formula);
                    // The cell computes QM 1600 minus March's credit 200 to give 1400, and its Tag
                    // keeps the formula text.
                    Assert.Equal(1400m, Convert.ToDecimal(grid[1, 2].Value));
                    Assert.Equal("QM(\"101\")-FS(\"101\",\"贷发生额\")", grid[1, 2].Tag);
                }
            }
        }

        [Fact]
        public void FormulaOnANewLedgerIsZeroAndTakesAVoucherSavedWhileTheEditorIsOpen()
        {
            Within(NewLedgerFormula);
        }

        private static void NewLedgerFormula()
        {
            TestDb.Fresh();
            const string formula = "NQC(\"101\")+FS(\"101\",\"借发生额\")";
            using (var report = new frmReportMain())
            {
                var grid = (DataGridViewReport)report.PontTest("dgReport");
                Invoke(report, typeof(frmReportMain), "SetFormula", grid[1, 2], formula);
                Assert.Equal(0m, Convert.ToDecimal(grid[1, 2].Value));
                ReportTests.Post("0001", DateTime.Now.Month, ("101", 700, 0, null), ("50101", 0, 700, null));
                // Setting the same formula again recomputes it with the voucher posted this month:
                // opening 0 plus debit 700 gives 700.
                Invoke(report, typeof(frmReportMain), "SetFormula", grid[1, 2], formula);
                Assert.Equal(700m, Convert.ToDecimal(grid[1, 2].Value));
            }
        }

        /// <summary>
        /// ReportFunction shows its errors in a message box, which would wait for ever here: the body
        /// runs on its own thread, and a body that has not ended in time has a message box open.
        /// </summary>
        internal static void Within(Action body)
        {
            Exception error = null;
            // The exception is kept rather than left to escape, since an unhandled exception on a
            // thread ends the whole process instead of failing one test.
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            thread.IsBackground = true;
            // Forms need a single-threaded apartment, and a background thread stuck behind a
            // message box does not keep the process alive.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "a message box is open: the report functions failed");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        internal static void Invoke(object target, Type type, string method, params object[] args)
        {
            // Only non-public instance methods are searched. An absent name makes GetMethod return
            // null and the call throw, and the method's own exceptions arrive wrapped in
            // TargetInvocationException.
            type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
    }
}
