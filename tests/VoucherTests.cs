/*
 * Drives the voucher forms the way a user does: lines are typed cell by cell through the grid's
 * editing control of frm凭证, then saved. The first test saves a balanced voucher of three lines,
 * debit 500 = credit 300 + 200. It then finds the voucher in frm凭证列表, filters it away through
 * frm凭证查询, and reopens it by double-click. The second test expects the refusal messages for a
 * missing account and for unbalanced amounts, and then an empty zd_gl_accvouch.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.Finance.凭证;
using Xunit;
using static BRITEZA.Tests.FormsFrameworkTests;

namespace BRITEZA.Tests
{
    /// <summary>The voucher forms (凭证) as the main window opens them, down to zd_gl_accvouch.</summary>
    [Collection("db")]
    public class VoucherTests
    {
        /// <summary>Types a value into a cell of the grid's row (its new row makes a line), as a user does.</summary>
        private static void Type(DataGridView grid, int row, int col, string text)
        {
            // The cell must be current before BeginEdit(true) creates its editing control. Marking
            // it dirty and ending the edit commits the text to the cell, as typing would.
            grid.CurrentCell = grid.Rows[row].Cells[col];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        /// <summary>Types a line (摘要, 科目, 借方, 贷方) into the voucher grid's new row.</summary>
        internal static void AddLine(DataGridView grid, params string[] cells)
        {
            // The index is read once: typing the first cell turns the new row into a line and a
            // fresh new row appears below, so the remaining cells go to the same index.
            int row = grid.NewRowIndex;
            for (int col = 0; col < cells.Length; col++)
                Type(grid, row, col, cells[col]);
        }

        /// <summary>
        /// A voucher of three lines typed into 填制凭证 is saved and shown whole, listed, found by the query and
        /// opened again from the list.
        /// </summary>
        [Fact]
        public void 凭证_SavedListedQueriedAndReopened()
        {
            TestDb.Fresh();
            using (var voucher = new frm凭证(0))
            {
                // Showing the form and pumping messages lets it load, so its grid has columns
                // before anything is typed.
                voucher.Show();
                Application.DoEvents();
                DataGridView lines = Grid(voucher);
                AddLine(lines, "收到承包费", "101", "500", "0");
                AddLine(lines, "收到承包费", "50101", "0", "300");
                AddLine(lines, "收到承包费", "50102", "0", "200");
                Control<Button>(voucher, "btn保存").PerformClick();
                // In a fresh database, the first saved voucher gets number 0001.
                Assert.Equal("0001", Control<TextBox>(voucher, "txt凭证号").Text);
                // The accounts must come back in typed order; the grid's empty new row is left
                // out.
                Assert.Equal("101,50101,50102", string.Join(",", lines.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["colcodeCode"].Value)));
            }
            using (var list = new frm凭证列表())
            {
                list.Show();
                Application.DoEvents();
                DataGridView grid = Grid(list);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("0001", row.Cells["凭证编号"].Value);
                // 借方金额 is the voucher's debit total, 500, and 总分录数 counts its three lines.
                Assert.Equal(500m, Convert.ToDecimal(row.Cells["借方金额"].Value));
                Assert.Equal(3L, Convert.ToInt64(row.Cells["总分录数"].Value));

                WhenModal(f =>
                {
                    if (!(f is frm凭证查询)) return false;
                    // No voucher 0002 exists, so the query leaves the list empty.
                    Control<TextBox>(f, "txt凭证号1").Text = "0002";
                    Control<Button>(f, "btn确定").PerformClick();
                    return true;
                });
                list.Controls.OfType<ToolStrip>().Single(t => t.Items.Count > 0).Items["tsb查询"].PerformClick();
                Assert.Equal(0, grid.Rows.Count);

                int opened = 0;
                WhenModal(f =>
                {
                    if (!(f is frm凭证)) return false;
                    opened = Grid(f).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                    f.Close();
                    return true;
                });
                // Clearing SqlWhere drops the query's filter, so the refresh lists the saved
                // voucher again.
                list.SqlWhere = null;
                list.Controls.OfType<ToolStrip>().Single(t => t.Items.Count > 0).Items["tsb刷新"].PerformClick();
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // OnCellDoubleClick is protected, so reflection raises the double-click on row 0.
                // The voucher it opens is caught by the handler, which counts its lines.
                grid.GetType().GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
                Assert.Equal(3, opened);
            }
        }

        /// <summary>An unbalanced voucher, or a line without an account, is refused and nothing is written.</summary>
        [Fact]
        public void 凭证_UnbalancedOrWithoutAccountIsRefused()
        {
            TestDb.Fresh();
            using (var voucher = new frm凭证(0))
            {
                voucher.Show();
                Application.DoEvents();
                DataGridView lines = Grid(voucher);
                // The first line has no account, which is the first refusal expected.
                AddLine(lines, "购化肥", "", "300", "0");
                AddLine(lines, "购化肥", "102", "0", "300");
                Assert.Equal("第1行没有科目！", FamilyFarmTests.Message(Control<Button>(voucher, "btn保存").PerformClick));
                // Filling account 121 fixes the first line, while a credit of 200 on line two
                // leaves debit 300 against credit 200.
                Type(lines, 0, 1, "121");
                Type(lines, 1, 3, "200");
                Assert.Equal("借贷不平衡，不能保存！", FamilyFarmTests.Message(Control<Button>(voucher, "btn保存").PerformClick));
                // Neither refused save may have written a row.
                Assert.Equal(0, Convert.ToInt32(Maticsoft.DBUtility.DbHelperSQL.GetSingle("select count(1) from zd_gl_accvouch")));
            }
        }
    }
}
