/*
 * Builds a small set of books through the voucher business layer and checks that each report form
 * computes its figures from them. Forms are opened from the main window's 报表 menu or constructed
 * directly. Books posts six vouchers through Post, and CarryOver adds a month-end transfer; the
 * Code and Voucher helpers write rows straight to the tables for tests that need their own chart.
 * Results are read from the forms' private report fields through Field, and from the balance table
 * through Accsum. Every test starts from TestDb.Fresh, either directly or through Books.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using CrystalDecisions.CrystalReports.Engine;
using Maticsoft.DBUtility;
using BRITEZA.Report;
using Xunit;

namespace BRITEZA.Tests
{
    /// <summary>The report forms of 005, each computing its figures from rows made here.</summary>
    [Collection("db")]
    public class ReportTests
    {
        private static void Code(string code, string name, int bd, int isLeaf)
        {
            // The grade comes from the code's length: "1001" gives 4 / 2 - 1 = 1, and a
            // six-character code would give 2.
            DbHelperSQL.ExecuteSql("insert into zd_code(codeCode,codeName,codeFullName,bd,isLeaf,grade,isPass) values (@c,@n,@n,@bd,@leaf,@g,1)",
                new SqlParameter("@c", code), new SqlParameter("@n", name), new SqlParameter("@bd", bd), new SqlParameter("@leaf", isLeaf), new SqlParameter("@g", code.Length / 2 - 1));
        }

        private static void Voucher(string no, int year, int period, string code, decimal md, decimal mc, string digest = "摘要")
        {
            // Rows are written as already booked, each with line number 1 and dated the 10th of
            // the period's month. The period must therefore lie between 1 and 12, or the DateTime
            // constructor throws.
            DbHelperSQL.ExecuteSql("insert into zd_gl_accvouch(accvouchCode,years,period,billDate,digestName,codeCode,md,mc,isBook,lineNumber) values (@no,@y,@p,@d,@digest,@c,@md,@mc,1,1)",
                new SqlParameter("@no", no), new SqlParameter("@y", year), new SqlParameter("@p", period), new SqlParameter("@d", new DateTime(year, period, 10)),
                new SqlParameter("@digest", digest), new SqlParameter("@c", code), new SqlParameter("@md", md), new SqlParameter("@mc", mc));
        }

        internal static readonly int Year = DateTime.Now.Year;

        /// <summary>
        /// The books the reports read, on the shipped chart, saved as the voucher form saves them: an opening voucher
        /// (period 0: cash 100 / capital 100), a sale to member P01 (1: cash 1500 / 农业经营收入), expenses (2: 农业经营支出
        /// 400 and 管理费用 100 / cash), cash to other funds (2: 300), the member's capital (3: cash 1000 / 资本) and an
        /// advance to member P02 (3: 内部往来 200 / cash).
        /// </summary>
        internal static void Books()
        {
            TestDb.Fresh();
            DbHelperSQL.ExecuteSql("insert into zd_person(personCode,personName) values ('P01','张三'),('P02','李四')");
            Post("0001", 0, ("101", 100, 0, null), ("301", 0, 100, null));
            Post("0001", 1, ("101", 1500, 0, null), ("50101", 0, 1500, "P01"));
            Post("0001", 2, ("50201", 400, 0, null), ("504", 100, 0, null), ("101", 0, 500, null));
            Post("0002", 2, ("103", 300, 0, null), ("101", 0, 300, null));
            Post("0001", 3, ("101", 1000, 0, null), ("301", 0, 1000, "P01"));
            Post("0002", 3, ("113", 200, 0, "P02"), ("101", 0, 200, null));
        }

        /// <summary>A voucher of the lines (account, debit, credit, member) saved through the voucher BLL.</summary>
        internal static void Post(string no, int period, params (string code, decimal md, decimal mc, string person)[] lines)
        {
            var bll = new BRITEZA.BLL.zd_gl_accvouch();
            // A filter no row meets returns an empty table that still has the voucher's columns,
            // and the lines are added to it.
            DataSet ds = bll.GetList("1=0");
            foreach (var l in lines)
            {
                DataRow row = ds.Tables[0].NewRow();
                row["codeCode"] = l.code;
                row["md"] = l.md;
                row["mc"] = l.mc;
                // A null member is stored as DBNull.
                row["personCode"] = (object)l.person ?? DBNull.Value;
                row["digestName"] = "摘要" + no;
                // Period 0, the opening voucher, has no month of its own, so Math.Max dates it 5
                // January; every other period is dated the 5th of its month.
                row["billDate"] = new DateTime(Year, Math.Max(period, 1), 5);
                ds.Tables[0].Rows.Add(row);
            }
            bll.SaveDataSet(ds, Year, period, no, 1, "admin");
        }

        internal static T FromMenu<T>(string caption) where T : System.Windows.Forms.Form
        {
            return FamilyFarmTests.OpenFromMenu<T>(new BRITEZA.UI.Forms.公用.frmMain(), "报表", caption);
        }

        private static T Field<T>(object form, string name)
        {
            // Reads a private instance field by name; a name that is not found makes GetField
            // return null and the call throw.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>A column of the account's balance row of the period.</summary>
        private static decimal Accsum(string column, string code, int period)
        {
            // The column name is joined into the SQL text, so it must be a column of zd_gl_accsum;
            // code and period go in as parameters.
            return Convert.ToDecimal(DbHelperSQL.GetSingle("select " + column + " from zd_gl_accsum where codeCode=@code and period=@period",
                new SqlParameter("@code", code), new SqlParameter("@period", period)));
        }

        [Fact]
        public void VouchersReachTheBalancesOfTheirAccountsAndParents()
        {
            Books();
            // 50101's credit also on its parent 501; cash's balance carried from the opening voucher through the periods.
            Assert.Equal(1500m, Accsum("mc", "501", 1));
            Assert.Equal(1500m, Accsum("me", "501", 12));
            // Cash opens March at 100 + 1500 - 800 = 800 and ends the year at 800 + 1000 - 200 =
            // 1600.
            Assert.Equal(800m, Accsum("mb", "101", 3));
            Assert.Equal(1600m, Accsum("me", "101", 12));

            // Saved again with other lines, the voucher's old amounts leave the balances.
            Post("0001", 2, ("50202", 50, 0, null), ("101", 0, 50, null));
            // The replaced lines take 400 off 50201, 100 off 504 and a 500 credit off cash. The
            // new ones add 50 on 50202 and a 50 credit on cash, so cash ends at 1600 + 500 - 50 =
            // 2050.
            Assert.Equal(0m, Accsum("md", "50201", 2));
            Assert.Equal(50m, Accsum("me", "502", 12));
            Assert.Equal(0m, Accsum("me", "504", 12));
            Assert.Equal(2050m, Accsum("me", "101", 12));
        }

        [Fact]
        public void OtherMonetaryFundsShowsTheUnbookedVouchers()
        {
            Books();
            using (var form = FromMenu<其他货币资金>("其他货币资金"))
            {
                // The first row is account 103, holding the 300 moved to it from cash in February.
                DataRow row = Field<NumBreakReports>(form, "nbReport").GetDataSource().Tables[0].Rows[0];
                Assert.Equal("103", row["codeCode"]);
                Assert.Equal(300m, Convert.ToDecimal(row["me"]));
            }
        }

        [Fact]
        public void TrialBalanceSplitsBalancesBySideAndTotalsTopAccounts()
        {
            Books();
            using (var form = FromMenu<发生额及余额表>("发生额及余额表"))
            {
                DataTable table = Field<CurredBreakReport>(form, "cbReport").GetDataSource().Tables["AmountBalanceTable"];
                DataRow total = table.Select("codeName='合计'")[0];
                // Totals over the top accounts. The opening voucher gives 100 on each side, and
                // the period debits 1500 + 400 + 100 + 300 + 1000 + 200 = 3500 match the credits.
                // Closing debits (cash 1600, 502 400, 504 100, 103 300, 113 200) make 2600,
                // against credits of capital 1100 and 501 1500.
                Assert.Equal(100m, Convert.ToDecimal(total["qcjf"]));
                Assert.Equal(100m, Convert.ToDecimal(total["qcdf"]));
                Assert.Equal(3500m, Convert.ToDecimal(total["bqjf"]));
                Assert.Equal(3500m, Convert.ToDecimal(total["bqdf"]));
                Assert.Equal(2600m, Convert.ToDecimal(total["qmjf"]));
                Assert.Equal(2600m, Convert.ToDecimal(total["qmdf"]));
                Assert.Equal(1500m, Convert.ToDecimal(table.Select("codeCode='50101'")[0]["qmdf"]));

                string file = System.IO.Path.GetTempFileName();
                Assert.Equal(file, form.ExplortExcl(file));
                string text = System.IO.File.ReadAllText(file);
                // Any leading byte-order mark is stripped and one put back, so the check holds
                // whether or not the file begins with one.
                Assert.StartsWith("\uFEFF# PortableDocFormat", "\uFEFF" + text.TrimStart('\uFEFF'));
                Assert.Contains("101\t库存现金\t100", text);
            }
        }

        [Fact]
        public void CashJournalRunsTheBalanceThroughTheVouchersAndSetsItsHeader()
        {
            Books();
            using (var form = FromMenu<现金日记账>("现金日记账"))
            {
                var report = (ReportDocument)Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "crystalReportViewer1").ReportSource;
                DataTable table = report.GetDataSource().Tables["Table"];
                // Row 0 is the opening 100, row 1 the balance after January's 1500, and row 2
                // January's total line. February's total shows 1600 - 500 - 300 = 800, and the
                // last row closes at 800 + 1000 - 200 = 1600 on the debit side.
                Assert.Equal("期初余额", table.Rows[0]["abstract"]);
                Assert.Equal(100m, table.Rows[0]["balance"]);
                Assert.Equal(1600m, table.Rows[1]["balance"]);
                Assert.Equal("本月合计", table.Rows[2]["abstract"]);
                Assert.Equal(800m, table.Select("abstract='本月合计' and period=2")[0]["balance"]);
                Assert.Equal("借", table.Rows[table.Rows.Count - 1]["fx"]);
                Assert.Equal(1600m, table.Rows[table.Rows.Count - 1]["balance"]);
                Assert.EndsWith("现金日记账", report.SummaryInfo.ReportTitle);
            }
        }

        /// <summary>The month-end carry-over of the books' income and expenses to 本年收益, as 月末转账 makes it.</summary>
        private static void CarryOver()
        {
            // Debits 1500 + 500 equal credits 1500 + 400 + 100. Account 321 nets a credit of 1500
            // - 500 = 1000, and the income and expense accounts end at zero.
            Post("0009", 3, ("50101", 1500, 0, null), ("321", 0, 1500, null), ("50201", 0, 400, null), ("504", 0, 100, null), ("321", 500, 0, null));
        }

        [Fact]
        public void IncomeStatementTakesItsLinesFromTheShippedSettings()
        {
            Books();
            CarryOver();
            using (var form = FromMenu<利润表>("利润表"))
            {
                DataTable table = Field<LrbReports>(form, "lrb").GetDataSource().Tables["incomeStatement"];
                Assert.Equal("1500.00", table.Select("SN='21'")[0]["dbjf"]);
                Assert.Equal("-500.00", table.Select("SN='23'")[0]["dbjf"]);
                Assert.Equal("1000.00", table.Select("SN='22'")[0]["dbjf"]);
                Assert.Equal("1000.00", table.Select("SN='28'")[0]["dbjf"]);
                // 导出 writes the lines of GetList, each with its line number.
                Assert.Contains(form.GetList(), line => line.SN == "22");
            }
        }

        [Fact]
        public void BalanceSheetShowsStartAndEndBalancesOfBothSides()
        {
            Books();
            using (var form = FromMenu<资产负债表>("资产负债表"))
            {
                var report = (ReportDocument)Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "crystalReportViewer1").ReportSource;
                DataSet data = report.GetDataSource();
                // 货币资金 adds cash and other funds: 100 at the start and 1600 + 300 = 1900 at the
                // end. Total assets add the 200 on 113 for 2100, and the values are strings with
                // thousands separators.
                DataRow cash = data.Tables["zcfzb"].Select("displayTitle='货币资金'")[0];
                Assert.Equal("100.00", cash["mb"]);
                Assert.Equal("1,900.00", cash["me"]);
                DataRow capital = data.Tables["zcfzb"].Select("displayTitle2='资本'")[0];
                Assert.Equal("100.00", capital["mb2"]);
                Assert.Equal("1,100.00", capital["me2"]);
                Assert.Equal("2,100.00", data.Tables["zcfzb"].Select("displayTitle='资产总计'")[0]["me"]);
            }
        }

        [Fact]
        public void EquityChangesShowEachEquityAccountsYear()
        {
            Books();
            using (var form = FromMenu<权益变动表>("权益变动表"))
            {
                var report = (PeopleChange)Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "crystalReportViewer1").ReportSource;
                // Capital 301 opens at 100, gains the member's 1000 in March and ends at 1100.
                DataRow capital = report.Section1.Data.Tables["权益变动表"].Select("科目编码='301'")[0];
                Assert.Equal(100m, capital["年初余额"]);
                Assert.Equal(1000m, capital["本年增加"]);
                Assert.Equal(1100m, capital["年末余额"]);
                Assert.Equal("'" + Year + "年度'", report.DataDefinition.FormulaFields["年"].Text);
            }
        }

        [Fact]
        public void StockStatisticsTotalsTheSlipsOfThePeriodByItem()
        {
            TestDb.Fresh();
            // Three slips of 10, 5 and 7 of item 01; only the first two fall within 1 to 31 March,
            // so two slips remain and they total 10 + 5 = 15.
            foreach (var slip in new[] { (1, "2026-03-02", 10m), (2, "2026-03-20", 5m), (3, "2026-05-01", 7m) })
            {
                DbHelperSQL.ExecuteSql("insert into zd_jtnc_churukudan(id,danhaoCode,churukuDate,isOut) values (@id,@id,@d,0)",
                    new SqlParameter("@id", slip.Item1), new SqlParameter("@d", DateTime.Parse(slip.Item2).ToString("D")));
                DbHelperSQL.ExecuteSql("insert into zd_jtnc_churukudan_child(churukudanId,itemCode,shuliang,price,zongjine,cangkuCode) values (@id,'01',@n,2,@n*2,'K1')",
                    new SqlParameter("@id", slip.Item1), new SqlParameter("@n", slip.Item3));
            }
            using (var form = new 出入库单统计(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), "", "", "", "", 10))
            {
                form.Show();
                DataSet data = Field<zd_churukuReports>(form, "chuRuKuDanReport").GetDataSource();
                Assert.Equal(2, data.Tables["zd_churukudan"].Rows.Count);
                Assert.Equal(15m, data.Tables["统计"].Rows[0]["shuLiang"]);
                form.Close();
            }
        }
    
        [Fact]
        public void VoucherPrintPadsThePageAndTotalsBothSides()
        {
            TestDb.Fresh();
            Code("1001", "库存现金", 1, 1);
            Code("3001", "资本", -1, 1);
            Voucher("0007", 2026, 4, "1001", 500, 0, "收到投资");
            Voucher("0007", 2026, 4, "3001", 0, 500, "收到投资");
            Voucher("0008", 2026, 4, "1001", 0, 20, "另一张");
            // The lowest id is taken as the first line of voucher 0007, the voucher opened below.
            long id = Convert.ToInt64(DbHelperSQL.GetSingle("select min(id) from zd_gl_accvouch"));
            using (var voucher = new BRITEZA.Finance.凭证.frm凭证(id))
            {
                voucher.Show();
                ((System.Windows.Forms.Button)voucher.Controls.Find("btn打印", true)[0]).PerformClick();
            }
            // The print click leaves one 记账凭证 form open, which is found among the open forms and
            // disposed here.
            using (var form = System.Linq.Enumerable.OfType<记账凭证>(System.Windows.Forms.Application.OpenForms).Single())
            {
                DataTable table = Field<VsouchersReport>(form, "cprkd").GetDataSource().Tables["Table"];
                // Six rows hold voucher 0007's two lines, padding, and the total line at index 5.
                // Both sides total 500, so voucher 0008's 20 is not counted.
                Assert.Equal(6, table.Rows.Count);
                Assert.Equal("库存现金", table.Rows[0]["codeName"]);
                Assert.Equal("合计", table.Rows[5]["digestName"]);
                Assert.Equal("500.00", table.Rows[5]["md"]);
                Assert.Equal("500.00", table.Rows[5]["mc"]);
            }
        }
    
        [Fact]
        public void OperatingIncomeAndExpenseReportsShowTheYearsAmounts()
        {
            Books();
            CarryOver();
            using (var income = FromMenu<frm经营收入Report>("经营成果表（经营收入）"))
            using (var expense = FromMenu<frm经营支出Report>("经营支出"))
            {
                DataTable table = Field<rpt经营收入>(income, "bReport").GetDataSource().Tables[0];
                // The January sale shows on 50101 and again on its parent 501; expense account 502
                // holds 50201's 400.
                Assert.Equal(1500m, table.Select("codeCode='50101'")[0]["JFFASE"]);
                Assert.Equal(1500m, table.Select("codeCode='501'")[0]["JFFASE"]);
                DataRow row = Field<rpt经营支出>(expense, "bReport").GetDataSource().Tables[0].Select("codeCode='502'")[0];
                Assert.Equal(400m, row["JFFASE"]);
                Assert.Equal(0m, row["taxamt"]);
            }
        }

        [Fact]
        public void MembersAuxiliaryLedgerGroupsTheMembersCurrentAccountLines()
        {
            Books();
            Post("0003", 3, ("101", 50, 0, null), ("113", 0, 50, "P02"));
            using (var form = FromMenu<frm辅助明细账分组>("辅助明细账（个人往来）"))
            {
                DataTable table = Field<rpt辅助明细账分组>(form, "rptReport").GetDataSource().Tables["辅助明细账分组"];
                Assert.All(table.Rows.Cast<DataRow>(), r => Assert.Equal("P02", r["auxCode"]));
                DataRow subtotal = table.Select("digestName='小计'")[0];
                // The P02 current account stands at 200 - 50 = 150 on the debit side; only P02 has
                // lines on 113, so every row is that member's.
                Assert.Equal("150.00", subtotal["balance"]);
                Assert.Equal("借", subtotal["fx"]);
            }
        }

        [Fact]
        public void LandEquityChangesKeepTheRowsTheFilterNames()
        {
            Books();
            using (var form = new 权益变动土地())
            {
                // The filter keeps only capital 301's row, ending at 100 + 1000 = 1100, while the
                // report shown afterwards holds two rows.
                DataTable table = form.CustomerDataSet("科目编码 = '301'").Tables[0];
                Assert.Single(table.Rows);
                Assert.Equal(1100m, table.Rows[0]["年末余额"]);
                form.Show();
                var report = (PeopleChangeTD)Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "crystalReportViewer1").ReportSource;
                Assert.Equal(2, report.GetDataSource().Tables[0].Rows.Count);
                form.Close();
            }
        }
    }
}
