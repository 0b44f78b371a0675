/*
 * Exercises the voucher form's batch tools against a fresh database. MakeSheet writes an .xls with
 * a header row and three product rows. The import test nests WhenModal handlers: voucher → 批量录入 →
 * 批量导入 → message box. Each handler is registered before the click that opens its form, captures
 * what it needs, and clicks through. Afterwards the test checks the message text, the 商品信息 table
 * and the voucher grid's lines. The second test seeds an account and three members, checks two of
 * them, and expects one line per checked member.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITEZA.Common;
using BRITEZA.Finance.凭证;
using NPOI.HSSF.UserModel;
using Xunit;
using static BRITEZA.Tests.FormsFrameworkTests;

namespace BRITEZA.Tests
{
    /// <summary>批量导入: the 商品信息 sheet of an Excel file into the table 商品信息.</summary>
    [Collection("db")]
    public class VoucherImportTests
    {
        /// <summary>
        /// Returns the path of a new temporary .xls with a 商品信息 sheet. Row P02 has no 1号科目, so the
        /// import should skip it.
        /// </summary>
        internal static string MakeSheet()
        {
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("商品信息");
            string[][] rows = {
                new[] { "商品编码", "商品名称", "规格", "单位", "单价", "数量", "金额", "摘要", "1号科目", "借方金额", "2号科目", "贷方金额", "成员", "客户", "供应商", "部门", "制单日期", "备注" },
                new[] { "P01", "玉米", "", "斤", "1.2", "100", "120", "卖玉米", "101", "120", "501", "120", "", "", "", "", "2026-12-01", "" },
                new[] { "P02", "小麦", "", "斤", "1.5", "10", "15", "卖小麦", "", "15", "", "15", "", "", "", "", "", "" },
                new[] { "P03", "大豆", "", "斤", "2", "50", "100", "卖大豆", "101", "100", "501", "100", "", "", "", "", "2026-12-02", "" } };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                // Empty strings get no cell at all, so those columns read as missing rather than
                // as empty text.
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != "")
                        row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            string file = Path.Combine(Path.GetTempPath(), "briteza-import-" + Guid.NewGuid().ToString("N") + ".xls");
            using (var fs = File.Create(file))
                book.Write(fs);
            return file;
        }

        /// <summary>
        /// 批量录入 → 从Excel导入: 导入 replaces 商品信息 with the sheet's two rows that have a 1号科目 and says so;
        /// 生成凭证 makes their lines (1号科目 debit, 2号科目 credit), which the voucher shows.
        /// </summary>
        [Fact]
        public void 批量导入_FromBatchEntryReportsTheRowsAndMakesTheLines()
        {
            TestDb.Fresh();
            // A row that exists before the import; its absence afterwards shows that the import
            // replaces the table rather than appending to it.
            Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("insert into 商品信息(商品编码) values ('OLD')");
            string said = null;
            using (var voucher = new frm凭证(0))
            {
                voucher.Show();
                WhenModal(entry =>
                {
                    if (!(entry is frm批量录入)) return false;
                    WhenModal(import =>
                    {
                        if (!(import is frm批量导入)) return false;
                        // Sets the form's private bll field to an ExcelHelper over the generated
                        // sheet, so 导入 reads that file.
                        typeof(frm批量导入).GetField("bll", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(import, new ExcelHelper(MakeSheet()));
                        WhenModal(box =>
                        {
                            // A form with a msgbox_text field is taken to be the message box; any
                            // other modal form is left alone.
                            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            if (text == null) return false;
                            said = (string)text.GetValue(box);
                            box.DialogResult = DialogResult.OK;
                            return true;
                        });
                        Control<Button>(import, "btn导入").PerformClick();
                        // After the import, btnCreate makes the voucher lines from the imported
                        // rows.
                        Control<Button>(import, "btnCreate").PerformClick();
                        return true;
                    });
                    // Clicking btn导出 on the entry form is what opens the import form handled
                    // above.
                    Control<Button>(entry, "btn导出").PerformClick();
                    return true;
                });
                Control<Button>(voucher, "btn批量录入").PerformClick();
                // The count 2 is P01 and P03, the two rows that have a 1号科目.
                Assert.Equal("成功导入2行商品信息,支持wps", said);
                Assert.Equal("玉米,大豆", string.Join(",", Maticsoft.DBUtility.DbHelperSQL.Query("select 商品名称 from 商品信息").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
                // Each imported row gives a debit line on 1号科目 and a credit line on 2号科目. For
                // example, 玉米 for 120 gives "101:120:0" and then "501:0:120". IsNewRow drops the
                // grid's blank entry row.
                Assert.Equal("101:120:0,501:0:120,101:100:0,501:0:100", string.Join(",", Grid(voucher).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["colcodeCode"].Value + ":" + Convert.ToDecimal(r.Cells["colmd"].Value).ToString("0") + ":" + Convert.ToDecimal(r.Cells["colmc"].Value).ToString("0"))));
            }
        }

        /// <summary>批量录入 in a voucher: one amount to each checked member on the chosen account, each a line the grid shows.</summary>
        [Fact]
        public void 批量录入_OneAmountToEachCheckedMember()
        {
            TestDb.Fresh();
            Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("insert into zd_code(codeCode,codeName) values ('113','应收款')");
            // Three members, of which the dialog checks the first and the third.
            Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("insert into zd_person(personCode,personName) values ('P01','张三'),('P02','李四'),('P03','王五')");
            using (var voucher = new frm凭证(0))
            {
                voucher.Show();
                WhenModal(f =>
                {
                    if (!(f is frm批量录入)) return false;
                    var members = Control<CheckedListBox>(f, "clb成员选择");
                    members.SetItemChecked(0, true);
                    // Items 0 and 2 are expected to be P01 and P03, matching the assertion below.
                    members.SetItemChecked(2, true);
                    Control<ComboBox>(f, "cmb会计科目").SelectedValue = "113";
                    Control<TextBox>(f, "txtMoney").Text = "50";
                    Control<TextBox>(f, "txt摘要").Text = "收水费";
                    Control<Button>(f, "btn确定").PerformClick();
                    return true;
                });
                Control<Button>(voucher, "btn批量录入").PerformClick();
                // Each checked member gets its own line carrying the same summary, account and
                // amount of 50, in list order.
                Assert.Equal("收水费 113 P01 50,收水费 113 P03 50", string.Join(",", Grid(voucher).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["coldigestName"].Value + " " + r.Cells["colcodeCode"].Value + " " + r.Cells["colpersonCode"].Value + " " + Convert.ToDecimal(r.Cells["colmd"].Value).ToString("0"))));
            }
        }
    }
}
