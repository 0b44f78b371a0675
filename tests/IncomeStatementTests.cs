/*
 * Writes account lines straight into zd_gl_accvouch, then opens the family farm's income/expense
 * statement and its search window through the main window's menu. Figures are checked by the
 * caption held in the bill_date column. Line seeds the data, Statement reads the grid's bound
 * DataTable, and Cell picks one value by caption and occurrence.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.UI.Forms.家庭农场;
using BRITEZA.UI.Forms.家庭农场.经营收入记录表;
using Maticsoft.DBUtility;
using Xunit;
using static BRITEZA.Tests.FamilyFarmTests;
using static BRITEZA.Tests.FormsFrameworkTests;

namespace BRITEZA.Tests
{
    /// <summary>The family farm's monthly income/expense statement and the 经营收入记录表 search, from the main window.</summary>
    [Collection("db")]
    public class IncomeStatementTests
    {
        private static void Line(int year, int period, string code, decimal md, decimal mc, string customer = null)
        {
            // Values are spliced into the SQL text; a null customer becomes SQL null, and any
            // other value is quoted.
            DbHelperSQL.ExecuteSql("insert into zd_gl_accvouch(years,period,codeCode,md,mc,customerCode) values(" + year + "," + period + ",'" + code + "'," + md + "," + mc + "," + (customer == null ? "null" : "'" + customer + "'") + ")");
        }

        /// <summary>The statement's rows by caption: 收入 (M2) and 支出 (M3), as the grid shows them.</summary>
        private static DataRow[] Statement(out DataTable table, Action<frm收入支出记录表> reload = null)
        {
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            // A new main window is built on each call, so every read starts from a freshly opened
            // form.
            var form = OpenFromMenu<frm收入支出记录表>(main, "家庭农场", "收入支出记录表");
            // reload runs before the grid's DataSource is read, so the table returned is whichever
            // one it leaves bound.
            reload?.Invoke(form);
            table = (DataTable)Grid(form).DataSource;
            // Rows with a null bill_date are dropped here but still count in table.Rows.
            return table.Rows.Cast<DataRow>().Where(r => r["bill_date"] != DBNull.Value).ToArray();
        }

        private static string Cell(DataRow[] rows, string caption, string column, int nth = 0)
        {
            // nth picks among rows that share a caption, such as the two ----其中张三(9133) rows;
            // ElementAt throws when there are fewer.
            return rows.Where(r => r["bill_date"].ToString() == caption).ElementAt(nth)[column].ToString();
        }

        [Fact]
        public void 收入支出记录表_shows_the_months_accounts_and_customers()
        {
            TestDb.Fresh();
            DateTime today = DateTime.Today;
            DbHelperSQL.ExecuteSql("insert into zd_code(codeCode,codeName) values('5001','农业经营收入'),('5101','农业经营支出'),('5201','管理费用'),('1122','应收款')");
            DbHelperSQL.ExecuteSql("insert into zd_customer(customerCode,customerName,taxNO) values('C01','张三','9133')");
            DbHelperSQL.ExecuteSql("insert into zd_customerinfo(TaxNo,Name,Type,IsUsed) values('9133','张三',1,0),('9144','李四',4,0)");
            Line(today.Year, today.Month, "5001", 0, 1500);
            Line(today.Year, today.Month, "5101", 400, 0);
            Line(today.Year, today.Month, "5201", 100, 0);
            Line(today.Year, today.Month, "1122", 0, 300, "C01");
            // The previous month's 999 must not reach this month's 1500.
            Line(today.AddMonths(-1).Year, today.AddMonths(-1).Month, "5001", 0, 999);

            DataTable table;
            DataRow[] rows = Statement(out table);
            Assert.Equal("1500", Cell(rows, "1.农业经营收入", "M2"));
            Assert.Equal("400", Cell(rows, "1.农业经营支出", "M3"));
            Assert.Equal("100", Cell(rows, "2.管理费用", "M3"));
            Assert.Equal("0", Cell(rows, "2.财政收入", "M2"));
            Assert.Equal("300", Cell(rows, "----其中张三(9133)", "M2"));
            Assert.Equal("0", Cell(rows, "----其中张三(9133)", "M3", 1));
            // 李四, present only in zd_customerinfo, must not get a row.
            Assert.DoesNotContain(rows, r => r["bill_date"].ToString().Contains("李四"));
            // The total M2 is 1500 plus the customer's 300, giving 1800; M3 is 400 plus 100,
            // giving 500.
            Assert.Equal("1800", Cell(rows, "合      计", "M2"));
            Assert.Equal("500", Cell(rows, "合      计", "M3"));
            Assert.Equal(31, table.Rows.Count);

            rows = Statement(out table, form =>
            {
                // The navigator's DateSearch is emptied and the grid unbound before LoadData. Any
                // modal window raised is answered OK, and the timer is disposed afterwards so it
                // cannot answer a later window. The month's 1500 must still show.
                form.Controls.OfType<Pub.Controls.BaseNavigator>().Single().DateSearch = "";
                Grid(form).DataSource = null;
                Timer error = WhenModal(f => { f.DialogResult = DialogResult.OK; return true; });
                form.LoadData();
                error.Dispose();
            });
            Assert.Equal("1500", Cell(rows, "1.农业经营收入", "M2"));
        }

        [Fact]
        public void 经营收入记录表查询_range_and_operator_filter()
        {
            TestDb.Fresh();
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            string filter = null;
            WhenModal(f =>
            {
                var search = f as frm经营收入记录表查询;
                if (search == null) return false;
                // 月份 is checked before 范围, so the range mode is the one in force when OK is
                // clicked.
                Control<RadioButton>(f, "rdb月份").Checked = true;
                Control<RadioButton>(f, "rdb范围").Checked = true;
                Control<DateTimePicker>(f, "txt制单日期1").Value = new DateTime(2026, 2, 1);
                Control<DateTimePicker>(f, "txt制单日期2").Value = new DateTime(2026, 2, 7);
                Control<TextBox>(f, "txt关键词").Text = "王'五";
                Control<Button>(f, "btn确定").PerformClick();
                // The filter is read after btn确定. The keyword's quote is doubled (王''五) and the
                // end date runs to 23:59:59.
                filter = search.GenerateSqlString();
                return true;
            });
            var item = main.MainMenu.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "家庭农场").DropDownItems.Cast<ToolStripItem>().Single(m => m.Text == "经营收入记录表查询");
            main.Show();
            item.PerformClick();
            Assert.Equal("(归属日期>='2026-02-01 00:00:00')and(归属日期<='2026-02-07 23:59:59') and  (查询条件1='王''五' or 查询条件2='王''五')", filter);

            // Given the filter back as SqlWhere, a new search form must show the range mode again.
            using (var again = new frm经营收入记录表查询 { SqlWhere = filter })
            {
                again.Show();
                Application.DoEvents();
                Assert.True(Control<RadioButton>(again, "rdb范围").Checked);
            }
            main.Close();
        }
    }
}
