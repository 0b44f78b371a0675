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
            DbHelperSQL.ExecuteSql("insert into zd_code(codeCode,codeName,codeFullName,bd,isLeaf,grade,isPass) values (@c,@n,@n,@bd,@leaf,@g,1)",
                new SqlParameter("@c", code), new SqlParameter("@n", name), new SqlParameter("@bd", bd), new SqlParameter("@leaf", isLeaf), new SqlParameter("@g", code.Length / 2 - 1));
        }

        private static void Voucher(string no, int year, int period, string code, decimal md, decimal mc, string digest = "摘要")
        {
            DbHelperSQL.ExecuteSql("insert into zd_gl_accvouch(accvouchCode,years,period,billDate,digestName,codeCode,md,mc,isBook,lineNumber) values (@no,@y,@p,@d,@digest,@c,@md,@mc,1,1)",
                new SqlParameter("@no", no), new SqlParameter("@y", year), new SqlParameter("@p", period), new SqlParameter("@d", new DateTime(year, period, 10)),
                new SqlParameter("@digest", digest), new SqlParameter("@c", code), new SqlParameter("@md", md), new SqlParameter("@mc", mc));
        }

        private static void Balance(string code, int year, int period, decimal mb, decimal md, decimal mc, decimal me)
        {
            DbHelperSQL.ExecuteSql("insert into zd_gl_accsum(codeCode,years,period,mb,md,mc,me) values (@c,@y,@p,@mb,@md,@mc,@me)",
                new SqlParameter("@c", code), new SqlParameter("@y", year), new SqlParameter("@p", period),
                new SqlParameter("@mb", mb), new SqlParameter("@md", md), new SqlParameter("@mc", mc), new SqlParameter("@me", me));
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void OtherMonetaryFundsShowsOpeningBalancePlusMovements()
        {
            TestDb.Fresh();
            Code("1012", "其他货币资金", 1, 0);
            Code("101201", "外埠存款", 1, 1);
            Balance("101201", 2026, 1, 100, 0, 0, 100);
            Voucher("0001", 2026, 2, "101201", 50, 0);
            Voucher("0002", 2026, 3, "101201", 0, 30);
            using (var form = new 其他货币资金("1012", 2026, 1, 12, true))
            {
                form.CustomerDataSet();
                DataRow row = Field<NumBreakReports>(form, "nbReport").GetDataSource().Tables[0].Rows[0];
                Assert.Equal("101201", row["codeCode"]);
                Assert.Equal(120m, Convert.ToDecimal(row["me"]));
            }
        }
    
        [Fact]
        public void TrialBalanceSplitsBalancesBySideAndTotalsTopAccounts()
        {
            TestDb.Fresh();
            Code("1001", "库存现金", 1, 1);
            Code("3001", "资本", -1, 1);
            Balance("1001", 2026, 1, 500, 200, 0, 700);
            Balance("3001", 2026, 1, 500, 0, 200, 700);
            using (var form = new 发生额及余额表("", 2026, 1, 1, false, false, null))
            {
                DataTable table = Field<CurredBreakReport>(form, "cbReport").GetDataSource().Tables["AmountBalanceTable"];
                DataRow total = table.Select("codeName='合计'")[0];
                Assert.Equal(500m, Convert.ToDecimal(total["qcjf"]));
                Assert.Equal(500m, Convert.ToDecimal(total["qcdf"]));
                Assert.Equal(200m, Convert.ToDecimal(total["bqjf"]));
                Assert.Equal(700m, Convert.ToDecimal(total["qmdf"]));

                string file = System.IO.Path.GetTempFileName();
                Assert.Equal(file, form.ExplortExcl(file));
                string text = System.IO.File.ReadAllText(file);
                Assert.StartsWith("\uFEFF# PortableDocFormat", "\uFEFF" + text.TrimStart('\uFEFF'));
                Assert.Contains("1001\t库存现金\t500", text);
            }
        }

        [Fact]
        public void TrialBalanceOfAPeriodWithoutRowsHasOnlyAZeroTotal()
        {
            TestDb.Fresh();
            Code("1001", "库存现金", 1, 1);
            using (var form = new 发生额及余额表("", 2026, 1, 12, false, false, null))
            {
                DataTable table = Field<CurredBreakReport>(form, "cbReport").GetDataSource().Tables["AmountBalanceTable"];
                Assert.Single(table.Rows);
                Assert.Equal(0m, Convert.ToDecimal(table.Rows[0]["qmjf"]));
            }
        }
    
        [Fact]
        public void CashJournalRunsTheBalanceThroughTheVouchersAndSetsItsHeader()
        {
            TestDb.Fresh();
            Code("1001", "库存现金", 1, 1);
            Balance("1001", 2026, 1, 100, 0, 0, 100);
            Voucher("0001", 2026, 1, "1001", 40, 0, "收款");
            Voucher("0002", 2026, 1, "1001", 0, 150, "付款");
            using (var form = new 现金日记账("1001", 2026, 1, 1, true, false, false))
            {
                form.Show();
                var report = (ReportDocument)Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "crystalReportViewer1").ReportSource;
                DataTable table = report.GetDataSource().Tables["Table"];
                Assert.Equal("期初余额", table.Rows[0]["abstract"]);
                Assert.Equal(140m, table.Rows[1]["balance"]);
                Assert.Equal("贷", table.Rows[2]["fx"]);
                Assert.Equal(10m, table.Rows[2]["balance"]);
                Assert.Equal("本月合计", table.Rows[3]["abstract"]);
                Assert.EndsWith("现金日记账", report.SummaryInfo.ReportTitle);
                form.Close();
            }
        }
    
        private static void Line(string sn, string title, int row, string code, int mbme, int tableType = 2, int column = 1)
        {
            DbHelperSQL.ExecuteSql("insert into zd_reportSetting(SN,displayTitle,columnIndex,rowIndex,tableType) values (@sn,@t,@col,@r,@type)",
                new SqlParameter("@sn", sn), new SqlParameter("@t", title), new SqlParameter("@r", row), new SqlParameter("@type", tableType), new SqlParameter("@col", column));
            if (code != null)
                DbHelperSQL.ExecuteSql("insert into zd_reportFunction(reportid,Operator,mbme,function) values ((select max(id) from zd_reportSetting),'+',@mbme,@c)",
                    new SqlParameter("@mbme", mbme), new SqlParameter("@c", code));
        }

        [Fact]
        public void IncomeStatementAddsTheOperatingProfitLineFromTheRevenueLines()
        {
            TestDb.Fresh();
            Line("21", "营业收入", 1, "5001", 1);
            Line("23", "投资收益", 2, "5101", 1);
            Line("25", "综合收益", 3, null, 0);
            Line("45", "利润总额", 4, "5001", 1);
            Line("47", "净利润", 5, "5001", 1);
            Balance("5001", 2026, 1, 0, 0, 800, 0);
            Balance("5101", 2026, 1, 0, 0, 200, 0);
            Balance("5001", 2025, 12, 0, 0, 300, 0);
            using (var form = new 利润表(new System.Collections.Generic.List<string> { "1" }, "2026", ""))
            {
                form.Show();
                DataTable table = Field<LrbReports>(form, "lrb").GetDataSource().Tables["incomeStatement"];
                Assert.Equal("800.00", table.Select("SN='21'")[0]["dbjf"]);
                Assert.Equal("300.00", table.Select("SN='21'")[0]["mb"]);
                Assert.Equal("1000.00", table.Select("SN='22'")[0]["dbjf"]);
                Assert.Equal("800.00", table.Select("SN='28'")[0]["dbjf"]);
                form.Close();
            }
        }
    
        [Fact]
        public void BalanceSheetShowsStartAndEndBalancesOfBothSides()
        {
            TestDb.Fresh();
            Line("1", "货币资金", 1, "1001", 0, 1, 1);
            Line("30", "短期借款", 1, "2001", 1, 1, 2);
            Balance("1001", 2026, 1, 100, 50, 0, 150);
            Balance("2001", 2026, 1, 50, 0, 30, 80);
            BRITEZA.Common.ST.ShowReportInfo = new[] { "资产负债表", "1", "2026", "2026" };
            using (var form = new 资产负债表(new System.Collections.Generic.List<string> { "1" }))
            {
                form.Show();
                var report = (ReportDocument)Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "crystalReportViewer1").ReportSource;
                DataSet data = report.GetDataSource();
                DataRow row = data.Tables["zcfzb"].Rows[0];
                Assert.Equal("100.00", row["mb"]);
                Assert.Equal("150.00", row["me"]);
                Assert.Equal("短期借款", row["displayTitle2"]);
                Assert.Equal("80.00", row["me2"]);
                Assert.Equal(36, data.Tables["dt_zhibiao"].Rows.Count);
                form.Close();
            }
        }
    
        [Fact]
        public void EquityChangesShowEachEquityAccountsYear()
        {
            TestDb.Fresh();
            Code("3001", "资本", -1, 1);
            Code("1001", "库存现金", 1, 1);
            Balance("3001", 2026, 1, 1000, 0, 300, 1300);
            Balance("1001", 2026, 1, 1000, 300, 0, 1300);
            using (var form = new 权益变动表(new System.Collections.Generic.List<string> { "1" }, "2026", ""))
            {
                form.Show();
                var report = (PeopleChange)Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "crystalReportViewer1").ReportSource;
                DataTable table = report.Section1.Data.Tables["权益变动表"];
                Assert.Single(table.Rows);
                Assert.Equal(300m, table.Rows[0]["本年增加"]);
                Assert.Equal(1300m, table.Rows[0]["年末余额"]);
                Assert.Equal("'2026年度'", report.DataDefinition.FormulaFields["年"].Text);
                form.Close();
            }
        }
    
        [Fact]
        public void StockStatisticsTotalsTheSlipsOfThePeriodByItem()
        {
            TestDb.Fresh();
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
            long id = Convert.ToInt64(DbHelperSQL.GetSingle("select min(id) from zd_gl_accvouch"));
            using (var voucher = new BRITEZA.Finance.凭证.frm凭证(id))
            {
                voucher.Show();
                ((System.Windows.Forms.Button)voucher.Controls.Find("btn打印", true)[0]).PerformClick();
            }
            using (var form = System.Linq.Enumerable.OfType<记账凭证>(System.Windows.Forms.Application.OpenForms).Single())
            {
                DataTable table = Field<VsouchersReport>(form, "cprkd").GetDataSource().Tables["Table"];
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
            TestDb.Fresh();
            Code("501", "经营收入", -1, 1);
            Code("502", "经营支出", 1, 1);
            Balance("501", 2026, 1, 0, 0, 900, 900);
            Balance("502", 2026, 1, 0, 400, 0, 400);
            using (var income = new frm经营收入Report(BRITEZA.BLL.ZD_Report_BLL.Get科目发生额("501", 2026), false))
            using (var expense = new frm经营支出Report(BRITEZA.BLL.ZD_Report_BLL.Get科目发生额("502", 2026), false))
            {
                income.Show();
                expense.Show();
                Assert.Equal(900m, Field<rpt经营收入>(income, "bReport").GetDataSource().Tables[0].Rows[0]["JFFASE"]);
                DataRow row = Field<rpt经营支出>(expense, "bReport").GetDataSource().Tables[0].Rows[0];
                Assert.Equal(400m, row["JFFASE"]);
                Assert.Equal(0m, row["taxamt"]);
            }
        }
    
        [Fact]
        public void AuxiliaryLedgerGroupsTheLinesByCustomerWithSubtotals()
        {
            TestDb.Fresh();
            Code("1122", "应收款", 1, 1);
            foreach (var line in new[] { ("0001", "C2", 50m, 0m), ("0002", "C1", 80m, 0m), ("0003", "C1", 0m, 30m) })
                DbHelperSQL.ExecuteSql("insert into zd_gl_accvouch(accvouchCode,years,period,billDate,digestName,codeCode,customerCode,md,mc,isBook) values (@no,2026,2,@d,'往来','1122',@c,@md,@mc,1)",
                    new SqlParameter("@no", line.Item1), new SqlParameter("@d", new DateTime(2026, 2, 1)), new SqlParameter("@c", line.Item2), new SqlParameter("@md", line.Item3), new SqlParameter("@mc", line.Item4));
            using (var form = new frm辅助明细账分组("1122", 2026, 1, 12, true, "客户", false, false, false, ""))
            {
                form.Show();
                DataTable table = Field<rpt辅助明细账分组>(form, "rptReport").GetDataSource().Tables["辅助明细账分组"];
                Assert.Equal(5, table.Rows.Count);
                Assert.Equal("小计", table.Rows[2]["digestName"]);
                Assert.Equal("C1", table.Rows[2]["auxCode"]);
                Assert.Equal("50.00", table.Rows[2]["balance"]);
                Assert.Equal("借", table.Rows[4]["fx"]);
                form.Close();
            }
        }
    
        [Fact]
        public void LandEquityChangesKeepTheRowsTheFilterNames()
        {
            TestDb.Fresh();
            Code("3001", "资本", -1, 1);
            Code("3002", "土地股份", -1, 1);
            Balance("3001", DateTime.Now.Year, 1, 1000, 0, 0, 1000);
            Balance("3002", DateTime.Now.Year, 1, 200, 0, 50, 250);
            using (var form = new 权益变动土地())
            {
                DataTable table = form.CustomerDataSet("科目编码 = '3002'").Tables[0];
                Assert.Single(table.Rows);
                Assert.Equal(250m, table.Rows[0]["年末余额"]);
                form.Show();
                var report = (PeopleChangeTD)Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "crystalReportViewer1").ReportSource;
                Assert.Equal(2, report.GetDataSource().Tables[0].Rows.Count);
                form.Close();
            }
        }
    }
}
