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
        private static void AddLine(DataTable lines, string digest, string code, decimal md, decimal mc)
        {
            DataRow row = lines.NewRow();
            row["digestName"] = digest;
            row["codeCode"] = code;
            row["md"] = md;
            row["mc"] = mc;
            lines.Rows.Add(row);
        }

        /// <summary>A voucher entered in 填制凭证 is saved, listed, found by the query and opened again from the list.</summary>
        [Fact]
        public void 凭证_SavedListedQueriedAndReopened()
        {
            TestDb.Fresh();
            using (var voucher = new frm凭证(0))
            {
                voucher.Show();
                AddLine(voucher.Ds凭证.Tables[0], "收到承包费", "101", 500, 0);
                AddLine(voucher.Ds凭证.Tables[0], "收到承包费", "501", 0, 500);
                Control<Button>(voucher, "btn保存").PerformClick();
                Assert.Equal("0001", Control<TextBox>(voucher, "txt凭证号").Text);
            }
            using (var list = new frm凭证列表())
            {
                list.Show();
                Application.DoEvents();
                DataGridView grid = Grid(list);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("0001", row.Cells["凭证编号"].Value);
                Assert.Equal(500m, Convert.ToDecimal(row.Cells["借方金额"].Value));
                Assert.Equal(2L, Convert.ToInt64(row.Cells["总分录数"].Value));

                WhenModal(f =>
                {
                    if (!(f is frm凭证查询)) return false;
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
                    opened = ((frm凭证)f).Ds凭证.Tables[0].Rows.Count;
                    f.Close();
                    return true;
                });
                list.SqlWhere = null;
                list.Controls.OfType<ToolStrip>().Single(t => t.Items.Count > 0).Items["tsb刷新"].PerformClick();
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.GetType().GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
                Assert.Equal(2, opened);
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
                AddLine(voucher.Ds凭证.Tables[0], "购化肥", "", 300, 0);
                AddLine(voucher.Ds凭证.Tables[0], "购化肥", "102", 0, 300);
                Answer(DialogResult.OK);
                Control<Button>(voucher, "btn保存").PerformClick();
                voucher.Ds凭证.Tables[0].Rows[0]["codeCode"] = "121";
                voucher.Ds凭证.Tables[0].Rows[1]["mc"] = 200m;
                Answer(DialogResult.OK);
                Control<Button>(voucher, "btn保存").PerformClick();
                Assert.Equal(0, Convert.ToInt32(Maticsoft.DBUtility.DbHelperSQL.GetSingle("select count(1) from zd_gl_accvouch")));
            }
        }
    }
}
