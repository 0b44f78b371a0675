/*
 * Drives the 家庭农场 forms the way the main window opens them, then checks the database tables and
 * grids they leave behind. Each test starts with TestDb.Fresh and opens a form from a menu item,
 * or creates one directly. It then arranges answers for the message boxes and dialogs the next
 * click will show, clicks toolbar buttons, and queries the rows. The answers are arranged before
 * the click because the boxes are modal, so the click returns only once they are closed. The
 * static helpers here (OpenFromMenu, AnswerEach, Tool, Message, Count, Start) are also used by the
 * fixed asset and harvest tests through using static.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.UI.Forms.家庭农场.生产作业记录;
using Maticsoft.DBUtility;
using Xunit;
using static BRITEZA.Tests.FormsFrameworkTests;

namespace BRITEZA.Tests
{
    /// <summary>The family farm folder's forms as the main window opens them.</summary>
    [Collection("db")]
    public class FamilyFarmTests
    {
        /// <summary>Opens the form of a menu item of the main window.</summary>
        internal static T OpenFromMenu<T>(BRITEZA.UI.Forms.公用.frmMain main, string module, string caption) where T : Form
        {
            // Looks up the top-level menu whose text is the module, then the item under it with
            // the caption. Single throws if either text is missing or appears twice, so a renamed
            // menu fails here and not at the click.
            var item = main.MainMenu.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == module).DropDownItems.Cast<ToolStripItem>().Single(m => m.Text == caption);
            main.Show();
            item.PerformClick();
            // DoEvents handles the messages the click left pending before the MDI children are
            // searched.
            Application.DoEvents();
            // Single throws unless exactly one open MDI child has type T.
            return main.MdiChildren.OfType<T>().Single();
        }

        /// <summary>Answers the next <paramref name="count"/> message boxes with the button.</summary>
        internal static void AnswerEach(DialogResult button, int count)
        {
            // The first box is answered directly. For a count above 1, a WhenModal handler
            // arranges the rest by recursion when the next modal form appears, so a count of 2
            // covers a confirmation and the box after it. A count of 1 or less still answers one
            // box.
            Answer(button);
            if (count > 1)
                WhenModal(f => { AnswerEach(button, count - 1); return true; });
        }

        internal static ToolStripItem Tool(Form form, string name)
        {
            // Searches only the ToolStrips placed directly on the form, not those inside panels or
            // other containers. Single throws unless exactly one item across them has the name.
            return form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == name);
        }

        /// <summary>Clicks the button and returns the text of the message box it shows, answered with OK.</summary>
        internal static string Message(Action click)
        {
            string text = null;
            WhenModal(f =>
            {
                // Reads the modal form's private instance field msgbox_text by reflection; if the
                // form has no such field, ?. leaves text null. Setting DialogResult on a modal
                // form closes it, which lets click() return.
                text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) as string;
                f.DialogResult = DialogResult.OK;
                return true;
            });
            // The handler is registered before click() because the message box is shown while the
            // click runs.
            click();
            return text;
        }

        internal static int Count(string sql)
        {
            // Converts the first value of the query, used here for counts and, in the 入库单 test,
            // for an id.
            return Convert.ToInt32(DbHelperSQL.GetSingle(sql));
        }

        [Fact]
        public void 生产作业记录_add_query_and_list_from_the_menu()
        {
            TestDb.Fresh();
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<frm生产作业记录列表>(main, "家庭农场", "生产作业记录");
            // The detail form opened by AddNew gets the content 施肥 and the second entry of the
            // inputs box. The check below expects that entry to be 种子 with code 1. The handler
            // returns false for any other form.
            WhenModal(f =>
            {
                if (!(f is frm生产作业记录详细窗体)) return false;
                Control<TextBox>(f, "txt生产作业内容").Text = "施肥";
                Control<ComboBox>(f, "cmb使用投入品名称").SelectedIndex = 1;
                Control<Button>(f, "btn确定").PerformClick();
                return true;
            });
            list.AddNew();
            DataGridView grid = Grid(list);
            Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal(1, Count("select count(1) from zd_jtnc_production where productName='施肥' and itemName='种子' and itemCode='1'"));

            // Each button of the query form is hit-tested 5 pixels inside its top-left corner.
            // GetChildAtPoint returns only direct children of the form, so a button covered by
            // another control or placed inside a container lands in hidden, which must stay empty.
            var hidden = new System.Collections.Generic.List<string>();
            WhenModal(f =>
            {
                if (!(f is frm生产作业记录查询)) return false;
                foreach (string name in new[] { "btn确定", "btn重置", "btn取消" })
                {
                    Button button = Control<Button>(f, name);
                    if (f.GetChildAtPoint(new System.Drawing.Point(button.Left + 5, button.Top + 5)) != button)
                        hidden.Add(name);
                }
                // 收割 matches nothing (the only record is 施肥), so the reloaded list must have
                // RecordCount 0.
                Control<TextBox>(f, "txt生产作业内容").Text = "收割";
                Control<Button>(f, "btn确定").PerformClick();
                return true;
            });
            Tool(list, "tsb查询").PerformClick();
            Assert.Empty(hidden);
            Assert.Equal(0, list.RecordCount);

            // The print preview is taken to be the modal form holding a TabControl. Its tab titles
            // are read and the form is closed; there must be two tabs, the second titled 生产作业记录.
            string[] tabs = null;
            WhenModal(f =>
            {
                var pages = f.Controls.OfType<TabControl>().SingleOrDefault();
                if (pages == null) return false;
                tabs = pages.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                f.Close();
                return true;
            });
            Tool(list, "tsb打印").PerformClick();
            Assert.Equal(2, tabs.Length);
            Assert.Equal("生产作业记录", tabs[1]);
            main.Close();
        }

        [Fact]
        public void 生产作业记录_exports_the_list_to_excel()
        {
            TestDb.Fresh();
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_production(productionCode,productName,billTime) values('SC001','施肥','2026-12-05')");
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<frm生产作业记录列表>(main, "家庭农场", "生产作业记录");
            // The export writes 生产作业记录.xls in the working directory. Deleting the file first means
            // the file read back is the one this run wrote.
            File.Delete("生产作业记录.xls");
            Answer(DialogResult.OK);
            Tool(list, "tsb导出Excel").PerformClick();
            // NPOI reads the .xls back; the inserted content 施肥 must sit at row 1, cell 2 of sheet
            // 生产记录.
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead("生产作业记录.xls"));
            Assert.Equal("施肥", book.GetSheet("生产记录").GetRow(1).GetCell(2).StringCellValue);
            main.Close();
        }

        [Fact]
        public void 生产作业记录_delete_is_refused_while_a_receipt_names_the_record()
        {
            TestDb.Fresh();
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_production(productionCode,productName) values('SC001','施肥')");
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_crudeproduct(productionCode) values('SC001')");
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<frm生产作业记录列表>(main, "家庭农场", "生产作业记录");
            // While zd_jtnc_crudeproduct still names SC001, the delete is refused: one OK answers
            // the refusal and the record stays.
            Answer(DialogResult.OK);
            Tool(list, "tsb删除").PerformClick();
            Assert.Equal(1, Count("select count(1) from zd_jtnc_production"));

            DbHelperSQL.ExecuteSql("delete from zd_jtnc_crudeproduct");
            // Once the receipt row is gone, two Yes answers cover the confirmation and the box
            // that follows, and the record is deleted.
            AnswerEach(DialogResult.Yes, 2);
            Tool(list, "tsb删除").PerformClick();
            Assert.Equal(0, Count("select count(1) from zd_jtnc_production"));
            main.Close();
        }

        [Fact]
        public void 生产作业记录_detail_refuses_an_empty_work_content()
        {
            TestDb.Fresh();
            var provider = new 生产作业记录数据提供();
            // Made without the list: the provider serves both as DataManage and as the source of
            // the default record. With the work content left empty, 确定 shows a box (answered OK);
            // the form must stay undisposed and nothing may be saved.
            using (var detail = new frm生产作业记录详细窗体 { DataManage = provider, BaseData = provider.DefaultValue })
            {
                detail.Show();
                Application.DoEvents();
                Answer(DialogResult.OK);
                Control<Button>(detail, "btn确定").PerformClick();
                Assert.False(detail.IsDisposed);
                Assert.Equal(0, Count("select count(1) from zd_jtnc_production"));
            }
        }

        [Fact]
        public void 联系我们_opens_its_page_shipped_with_the_program()
        {
            TestDb.Fresh();
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var item = main.MainMenu.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "帮助").DropDownItems.Cast<ToolStripItem>().Single(m => m.Text == "联系我们");
            main.Show();
            item.PerformClick();
            Application.DoEvents();
            var form = main.MdiChildren.OfType<BRITEZA.UI.Forms.联系我们.frm联系我们>().Single();
            // The Url must be an absolute file URI. Any text after ? is cut off before checking
            // that the file exists on disk.
            var page = new Uri(form.Url, UriKind.Absolute);
            Assert.True(page.IsFile);
            Assert.True(File.Exists(page.LocalPath.Split('?')[0]), page.LocalPath);
            main.Close();
        }

        /// <summary>The main window with a login as the program's start leaves them.</summary>
        internal static BRITEZA.UI.Forms.公用.frmMain Start(string user)
        {
            // Fills frm公共事件's static login and main window, with the user name typed in the login
            // box. The 出入库单 test below switches the current user by changing this same text box.
            BRITEZA.UI.Forms.公用.frm公共事件.frmLogin = new BRITEZA.UI.Forms.公用.frmLogin();
            BRITEZA.UI.Forms.公用.frm公共事件.frmLogin.txt用户名.Text = user;
            return BRITEZA.UI.Forms.公用.frm公共事件.frmMain = new BRITEZA.UI.Forms.公用.frmMain();
        }

        [Fact]
        public void 入库单_save_audit_unaudit_delete()
        {
            TestDb.Fresh();
            var main = Start("admin");
            var form = OpenFromMenu<BRITEZA.UI.Forms.出入库单.frm出入库单明细>(main, "家庭农场", "入库单");
            var grid = Control<DataGridView>(form, "dgv出入库单");
            // Adds a grid line; item and warehouse are chosen through the data window cells'
            // display values I01 and C01. The amount 6 equals price 2 × quantity 3 and is typed in
            // by hand.
            DataGridViewRow line = grid.Rows[grid.Rows.Add()];
            ((Pub.Controls.DataWindow.DataGridViewDataWindowCell)line.Cells["itemName"]).DWSetting.DisplayMemberValue = "I01";
            ((Pub.Controls.DataWindow.DataGridViewDataWindowCell)line.Cells["cangkuName"]).DWSetting.DisplayMemberValue = "C01";
            line.Cells["danWei"].Value = "kg";
            line.Cells["price"].Value = 2;
            line.Cells["shuLiang"].Value = 3;
            line.Cells["zongjine"].Value = 6;
            // The auditor is set to admin, the user passed to Start, so the audit below is
            // accepted.
            Control<TextBox>(form, "txt审核人").Text = "admin";
            AnswerEach(DialogResult.OK, 1);
            Tool(form, "tsp保存").PerformClick();
            Assert.Equal(1, Count("select count(1) from zd_jtnc_churukudan where state=1 and isOut=0 and allPrice=6"));
            Assert.Equal(1, Count("select count(1) from zd_jtnc_churukudan_child where itemCode='I01' and cangkuCode='C01' and zongjine=6"));
            // 预览 opens the print form. Its report's zd_churukudan table must hold one line, with
            // zongjine 6. The using block disposes that form.
            Tool(form, "tsp预览").PerformClick();
            using (var print = Application.OpenForms.OfType<BRITEZA.Report.出入库单打印>().Single())
            {
                var slip = print.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Single().ReportSource as BRITEZA.Report.zd_churukudanReports2;
                Assert.Equal(6m, slip.GetDataSource().Tables["zd_churukudan"].Rows.Cast<DataRow>().Single()["zongjine"]);
            }

            AnswerEach(DialogResult.OK, 2);
            Tool(form, "tsb审核").PerformClick();
            Assert.Equal(1, Count("select count(1) from zd_jtnc_churukudan where state=2"));

            // The only slip's id ties a stock row, through outTableid, to this slip. 反审 must then
            // remove that row and set the slip back to state 1.
            int id = Count("select id from zd_jtnc_churukudan");
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_kucun(isOut,outTableid) values(0," + id + ")");
            AnswerEach(DialogResult.OK, 2);
            Tool(form, "tsb反审").PerformClick();
            Assert.Equal(1, Count("select count(1) from zd_jtnc_churukudan where state=1"));
            Assert.Equal(0, Count("select count(1) from zd_jtnc_kucun"));

            AnswerEach(DialogResult.OK, 2);
            // Deleting the slip must remove both the header and its lines.
            Tool(form, "tsb删除").PerformClick();
            Assert.Equal(0, Count("select count(1) from zd_jtnc_churukudan"));
            Assert.Equal(0, Count("select count(1) from zd_jtnc_churukudan_child"));
            main.Close();
        }

        [Fact]
        public void 入库单_works_out_amounts_starts_a_new_slip_after_放弃_and_audits_in_a_batch()
        {
            TestDb.Fresh();
            var main = Start("admin");
            var form = OpenFromMenu<BRITEZA.UI.Forms.出入库单.frm出入库单明细>(main, "家庭农场", "入库单");
            var grid = Control<DataGridView>(form, "dgv出入库单");
            for (int slip = 1; slip <= 2; slip++)
            {
                // Each pass adds a line with 插入分录, which must be row 0 and not the new-row
                // placeholder.
                Tool(form, "tsb插入分录").PerformClick();
                DataGridViewRow line = grid.Rows[0];
                Assert.False(line.IsNewRow);
                ((Pub.Controls.DataWindow.DataGridViewDataWindowCell)line.Cells["itemName"]).DWSetting.DisplayMemberValue = "I01";
                ((Pub.Controls.DataWindow.DataGridViewDataWindowCell)line.Cells["cangkuName"]).DWSetting.DisplayMemberValue = "C01";
                line.Cells["price"].Value = 2.5;
                // The quantity 4 is typed through the editing control, so the grid's edit events
                // run; 2.5 × 4 must show as 10.00 in the amount box.
                grid.CurrentCell = line.Cells["shuLiang"];
                grid.BeginEdit(false);
                grid.EditingControl.Text = "4";
                grid.EndEdit();
                Assert.Equal("10.00", Control<TextBox>(form, "txt出入库金额").Text);
                Control<TextBox>(form, "txt审核人").Text = "admin";
                AnswerEach(DialogResult.OK, 1);
                Tool(form, "tsp保存").PerformClick();
                AnswerEach(DialogResult.OK, 1);
                // After saving, 放弃 must empty the grid, so the second pass starts a new slip. Both
                // slips end up saved with allPrice 10.
                Tool(form, "tsp放弃").PerformClick();
                Assert.Equal(0, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            }
            Assert.Equal(2, Count("select count(1) from zd_jtnc_churukudan where state=1 and allPrice=10"));
            Assert.Equal(2, Count("select count(1) from zd_jtnc_churukudan_child where zongjine=10"));

            AnswerEach(DialogResult.OK, 2);
            // The batch audit sets both slips to state 2, and the batch unaudit sets both back to
            // state 1.
            Tool(form, "tsb批量审核").PerformClick();
            Assert.Equal(2, Count("select count(1) from zd_jtnc_churukudan where state=2"));
            AnswerEach(DialogResult.OK, 2);
            Tool(form, "tsb批量反审").PerformClick();
            Assert.Equal(2, Count("select count(1) from zd_jtnc_churukudan where state=1"));
            main.Close();
        }

        [Fact]
        public void 入库单_查询_lists_the_slips_saved_and_添加_starts_a_new_one()
        {
            TestDb.Fresh();
            var main = Start("admin");
            var form = OpenFromMenu<BRITEZA.UI.Forms.出入库单.frm出入库单明细>(main, "家庭农场", "入库单");
            Tool(form, "tsb查询").PerformClick();
            // 查询 opens the query form as a second MDI child, empty at first. After the slip is
            // saved on the detail form, the same list must show that slip's number without being
            // reopened.
            var list = Control<DataGridView>(main.MdiChildren.OfType<BRITEZA.UI.Forms.出入库单.frm出入库单查询>().Single(), "dgv出入库单");
            Assert.Equal(0, list.Rows.Count);

            var grid = Control<DataGridView>(form, "dgv出入库单");
            DataGridViewRow line = grid.Rows[grid.Rows.Add()];
            ((Pub.Controls.DataWindow.DataGridViewDataWindowCell)line.Cells["itemName"]).DWSetting.DisplayMemberValue = "I01";
            ((Pub.Controls.DataWindow.DataGridViewDataWindowCell)line.Cells["cangkuName"]).DWSetting.DisplayMemberValue = "C01";
            line.Cells["shuLiang"].Value = 3;
            AnswerEach(DialogResult.OK, 1);
            Tool(form, "tsp保存").PerformClick();
            Assert.Equal(Control<TextBox>(form, "txt出入库单号").Text, list.Rows.Cast<DataGridViewRow>().Single().Cells["danhaoCode"].Value);

            AnswerEach(DialogResult.OK, 1);
            // 添加 must clear the grid without saving another slip, so zd_jtnc_churukudan still
            // holds one row.
            Tool(form, "tsb添加").PerformClick();
            Assert.Equal(0, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal(1, Count("select count(1) from zd_jtnc_churukudan"));
            main.Close();
        }

        [Fact]
        public void 出入库单_audit_is_refused_to_another_auditor_and_unaudit_to_a_document_not_audited()
        {
            TestDb.Fresh();
            // One 出库 slip at state 1 whose auditor is admin. The form is made directly with kind
            // 出库单 and model 缺省, and the messages asserted below show that it acts on this slip.
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_churukudan(danhaoCode,auditorCode,isOut,state,yhid) values('261213010101','admin',1,1,'')");
            var main = Start("clerk");
            var form = new BRITEZA.UI.Forms.出入库单.frm出入库单明细 { DanJuLeiXing = ZdClass.Enum出入库类型.出库单, FormModel = ZdClass.EnumFormModel出入库.缺省 };
            form.Show();
            Application.DoEvents();
            // The PerformClick method group is passed as the Action. Logged in as clerk, the audit
            // is refused with a message naming admin, and the state stays 1.
            Assert.Equal("该出入库单的审核员必须是 admin ，不是您！", Message(Tool(form, "tsb审核").PerformClick));
            Assert.Equal(1, Count("select count(1) from zd_jtnc_churukudan where state=1"));

            BRITEZA.UI.Forms.公用.frm公共事件.frmLogin.txt用户名.Text = "admin";
            // With the login text changed to admin, 反审 is refused because the slip is at state 1,
            // which is already unaudited.
            Assert.Equal("该出入库单目前状态已经是反审，无法再进行反审操作", Message(Tool(form, "tsb反审").PerformClick));
            Assert.Equal(1, Count("select count(1) from zd_jtnc_churukudan where state=1"));
            main.Close();
        }

        [Fact]
        public void 入库单查询_lists_the_documents_of_its_kind()
        {
            TestDb.Fresh();
            // Of one 入库 slip (isOut 0) and one 出库 slip (isOut 1), 入库单查询 must list only A1.
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_churukudan(danhaoCode,isOut,state) values('A1',0,1),('B1',1,1)");
            var main = Start("admin");
            var form = OpenFromMenu<BRITEZA.UI.Forms.出入库单.frm出入库单查询>(main, "家庭农场", "入库单查询");
            var grid = Control<DataGridView>(form, "dgv出入库单");
            Assert.Equal("A1", grid.Rows.Cast<DataGridViewRow>().Single().Cells["danhaoCode"].Value);
            main.Close();
        }

        [Fact]
        public void 入库单统计_totals_the_lines_by_item_and_warehouse()
        {
            TestDb.Fresh();
            // Only slip 1 has isOut 0, so its two lines for I01 in C01 fold into one row: quantity
            // 3 + 2 = 5 and amount 6 + 4 = 10. Slip 2's line is left out.
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_churukudan(id,danhaoCode,isOut,state) values(1,'A1',0,2),(2,'B1',1,2)");
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_churukudan_child(churukudanId,itemCode,cangkuCode,shuliang,zongjine) values(1,'I01','C01',3,6),(1,'I01','C01',2,4),(2,'I01','C01',1,2)");
            var main = Start("admin");
            var form = OpenFromMenu<BRITEZA.UI.Forms.出入库单.frm出入库单查询>(main, "家庭农场", "入库单统计");
            DataGridViewRow row = Control<DataGridView>(form, "dgv出入库单").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(5m, Convert.ToDecimal(row.Cells["shuliang"].Value));
            Assert.Equal(10m, Convert.ToDecimal(row.Cells["zongjine"].Value));
            main.Close();
        }
    }
}
