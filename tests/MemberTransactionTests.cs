/*
 * Covers the 成员交易 and 成员账户 windows, which ask frm高级查询 for a year, month and member before they
 * load and then list zd_gl_accvouch lines per member. Vouchers seeds two members, an item and
 * three credit lines on account 301. Query registers the dialog answer and opens the menu item
 * through OpenFromMenu. The tests check the per-line listing with its 合计 row, the refused export
 * of an empty grid, and the yearly totals per setting, including a second query from the window's
 * own button.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.UI.Forms;
using BRITEZA.UI.Forms.公用;
using BRITEZA.UI.Forms.高级查询;
using Maticsoft.DBUtility;
using Xunit;
using static BRITEZA.Tests.FormsFrameworkTests;
using static BRITEZA.Tests.MemberAndTradeFormsTests;

namespace BRITEZA.Tests
{
    /// <summary>高级查询: 成员交易 and 成员账户 as the main window opens them through frm高级查询.</summary>
    [Collection("db")]
    public class MemberTransactionTests
    {
        /// <summary>Member 001 (张三) with two lines on account 301 (资本) in March 2026, member 002 with one in April.</summary>
        private static void Vouchers()
        {
            DbHelperSQL.ExecuteSql("insert into zd_person (personCode, personName, isPass) values ('001', '张三', 1), ('002', '李四', 1)");
            DbHelperSQL.ExecuteSql("insert into zd_item (itemCode, itemName) values ('A1', '小麦')");
            var bll = new BRITEZA.BLL.zd_gl_accvouch();
            // Each line credits amount to mc and quantity to nc on item A1, with year and period
            // taken from the date.
            Action<string, string, string, DateTime, decimal, decimal> line = (voucher, code, person, date, amount, qty) =>
                bll.Add(new BRITEZA.Model.zd_gl_accvouch { accvouchCode = voucher, years = date.Year, period = date.Month, billDate = date, digestName = "成员交售", codeCode = code, personCode = person, itemCode = "A1", mc = amount, nc = qty });
            line("0001", "301", "001", new DateTime(2026, 3, 5), 100m, 50m);
            line("0002", "301", "001", new DateTime(2026, 3, 20), 60m, 20m);
            line("0003", "301", "002", new DateTime(2026, 4, 2), 90m, 30m);
        }

        /// <summary>Opens the menu item, answering 高级查询 with the member, year and month.</summary>
        private static Form Query(frmMain main, string caption, string person, int year, int month)
        {
            WhenModal(f =>
            {
                if (!(f is frm高级查询)) return false;
                // DoEvents lets the dialog finish loading so that the member combo box has its
                // values before SelectedValue is set.
                Application.DoEvents();
                Control<NumericUpDown>(f, "nud年度").Value = year;
                Control<NumericUpDown>(f, "nud期间").Value = month;
                // An empty member, as 成员账户 passes, is expected to mean all members.
                Control<ComboBox>(f, "cmb成员").SelectedValue = person;
                Control<Button>(f, "btn确定").PerformClick();
                return true;
            });
            return OpenFromMenu(main, "成员管理", caption);
        }

        [Fact]
        public void 成员交易_ShowsTheMembersLinesOfTheMonthAndTheirTotal()
        {
            TestDb.Fresh();
            Vouchers();
            using (var main = new frmMain())
            {
                main.Show();
                Form form = Query(main, "成员交易", "001", 2026, 3);
                DataGridView grid = Grid(form);
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(new[] { "0001", "0002", "合计" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["凭证号"].Value)));
                Assert.Equal("张三", grid.Rows[0].Cells["成员名称"].Value);
                Assert.Equal("2026-03-05", grid.Rows[0].Cells["制单日期"].FormattedValue);
                // Unit price is amount over quantity: 100 / 50 = 2.
                Assert.Equal(2.0, Convert.ToDouble(grid.Rows[0].Cells["单价"].Value));
                // The 合计 row sums 100 + 60 = 160 and 50 + 20 = 70.
                Assert.Equal(160.0, Convert.ToDouble(grid.Rows[2].Cells["金额"].Value));
                Assert.Equal(70.0, Convert.ToDouble(grid.Rows[2].Cells["数量"].Value));
            }
        }

        [Fact]
        public void 成员交易_ExportOfNoRowsIsRefused()
        {
            TestDb.Fresh();
            Vouchers();
            using (var main = new frmMain())
            {
                main.Show();
                // Member 002 has no line in month 3, so the grid is empty.
                Form form = Query(main, "成员交易", "002", 2026, 3);
                Assert.Equal(0, Grid(form).Rows.Count);
                string shown = null;
                // The handler answers the first dialog of any type and records its title.
                WhenModal(f => { shown = f.Text; f.DialogResult = DialogResult.OK; return true; });
                form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == "btn导出").PerformClick();
                Assert.Equal("系统提示", shown);
            }
        }

        /// <summary>
        /// By the settings the schema ships: 成员权益总额 on 301 (张三 160, 李四 90), 交易额 and 交易量 on 501 and its
        /// sub-accounts (张三 40 for 8), 盈余分配总额 on 211 (李四 25).
        /// </summary>
        [Fact]
        public void 成员账户_TotalsEachMembersYearOnTheAccountsOfItsSettings()
        {
            TestDb.Fresh();
            Vouchers();
            var bll = new BRITEZA.BLL.zd_gl_accvouch();
            // 50101 is a sub-account of 501 and counts toward 交易额 and 交易量.
            bll.Add(new BRITEZA.Model.zd_gl_accvouch { accvouchCode = "0001", years = 2026, period = 5, codeCode = "50101", personCode = "001", mc = 40m, nc = 8m });
            bll.Add(new BRITEZA.Model.zd_gl_accvouch { accvouchCode = "0001", years = 2026, period = 5, codeCode = "211", personCode = "002", mc = 25m });
            using (var main = new frmMain())
            {
                main.Show();
                // Month 3 is passed, yet 李四's month 4 line of 90 and the period 5 lines are
                // counted, so the totals cover the whole year.
                Form form = Query(main, "成员账户", "", 2026, 3);
                DataGridView grid = Grid(form);
                Assert.Equal(new[] { "张三", "李四", "合计" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["成员"].Value as string));
                Assert.Equal("160,40,8,0", string.Join(",", new[] { "成员权益总额", "交易额", "交易量", "盈余分配总额" }.Select(c => Convert.ToDecimal(grid.Rows[0].Cells[c].Value).ToString("0"))));
                Assert.Equal("90,0,0,25", string.Join(",", new[] { "成员权益总额", "交易额", "交易量", "盈余分配总额" }.Select(c => Convert.ToDecimal(grid.Rows[1].Cells[c].Value).ToString("0"))));

                // 查询 asks 高级查询 again and queries by its answer.
                WhenModal(f =>
                {
                    if (!(f is frm高级查询)) return false;
                    Application.DoEvents();
                    // Only the member is changed; year and month are left as the dialog shows
                    // them.
                    Control<ComboBox>(f, "cmb成员").SelectedValue = "002";
                    Control<Button>(f, "btn确定").PerformClick();
                    return true;
                });
                form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == "btn查询").PerformClick();
                // The same grid object is refilled by the new query, now with 李四 and the total
                // row.
                Assert.Equal(new[] { "李四", "合计" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["成员"].Value as string));
            }
        }
    }
}
