/*
 * Drives the member, trade, accounting and settings windows end to end through the real main
 * window against a fresh test database. Each test calls TestDb.Fresh and seeds rows through data
 * providers or raw SQL. It then opens an MDI child with OpenFromMenu and answers any dialog
 * through a WhenModal handler registered before the click that raises it. Finally it checks both
 * the grid and the tables. The helpers find toolbar buttons, nested controls and row counts, and
 * OpenFromMenu is also shared with the transaction tests.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.UI.Forms;
using BRITEZA.UI.Forms.公用;
using Maticsoft.DBUtility;
using Pub.Controls;
using Xunit;
using static BRITEZA.Tests.FormsFrameworkTests;

// The forms of these tests and the updater's share one X display: fontconfig under Mono is not safe
// against windows made on two threads at once, so the test classes run one after another.

namespace BRITEZA.Tests
{
    /// <summary>010's member, trade and settings forms as the main window opens them.</summary>
    [Collection("db")]
    public class MemberAndTradeFormsTests
    {
        /// <summary>Clicks the menu item of the main window and returns the form it opened.</summary>
        internal static Form OpenFromMenu(frmMain main, string module, string caption)
        {
            // The children already open are kept so the form this click adds can be told apart;
            // the final Single throws if the click opened no new child or more than one.
            var before = main.MdiChildren;
            // Single requires module and caption to each match exactly one menu item by its text.
            var moduleItem = main.MainMenu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == module);
            moduleItem.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == caption).PerformClick();
            // DoEvents lets pending window messages from the click run before MdiChildren is read.
            Application.DoEvents();
            return main.MdiChildren.Except(before).Single();
        }

        /// <summary>
        /// The list form must hold exactly one BaseNavigator whose own controls hold exactly one
        /// ToolStrip; the item is looked up by its Name, and the string indexer gives null rather
        /// than an exception when no item has that name.
        /// </summary>
        private static ToolStripItem NavButton(Form list, string name)
        {
            var nav = list.Controls.OfType<BaseNavigator>().Single();
            return nav.Controls.OfType<ToolStrip>().Single().Items[name];
        }

        /// <summary>
        /// Walks every descendant depth first, each control before its children, since Controls
        /// lists only direct children and dialog fields can sit inside nested containers.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        private static int Count(string table)
        {
            // table is pasted into the SQL text, so only the fixed table names of these tests are
            // passed; Convert turns the scalar count into an int.
            return Convert.ToInt32(DbHelperSQL.GetSingle("select count(1) from " + table));
        }

        [Fact]
        public void 政策法规_AddFromTheListKeepsItsOwnClass()
        {
            TestDb.Fresh();
            // User code 1 is set before frmMain is built; the 成员大会 test shows that code 1 may
            // delete and code 2 may not.
            BaseClass.DBConnection.NowUser = new BaseClass.LoginUser { UserCode = "1" };
            using (var main = new frmMain())
            {
                main.Show();
                Form list = OpenFromMenu(main, "成员管理", "政策法规");
                // The handler is registered before btnAdd is clicked, since the dialog opens
                // inside that click; it returns false for any other form.
                WhenModal(f =>
                {
                    if (!(f is frm政策法规维护)) return false;
                    Control<TextBox>(f, "txt标题").Text = "土地承包法";
                    Control<Button>(f, "btn确认").PerformClick();
                    return true;
                });
                NavButton(list, "btnAdd").PerformClick();
                // The new article is the only row of the 政策法规 list.
                Assert.Equal("土地承包法", Grid(list).Rows.Cast<DataGridViewRow>().Single().Cells["title"].Value);

                // 规章制度 and 成员大会 come from the same module and must stay empty, so the saved
                // article carries 政策法规's class and not theirs.
                Form rules = OpenFromMenu(main, "成员管理", "规章制度");
                Assert.Equal(0, Grid(rules).Rows.Count);
                Form meetings = OpenFromMenu(main, "成员管理", "成员大会");
                Assert.Equal(0, Grid(meetings).Rows.Count);
            }
        }

        [Fact]
        public void 政策法规_EmptyTitleIsRefused()
        {
            TestDb.Fresh();
            using (var main = new frmMain())
            {
                main.Show();
                Form list = OpenFromMenu(main, "成员管理", "政策法规");
                bool refused = false;
                WhenModal(f =>
                {
                    if (!(f is frm政策法规维护)) return false;
                    // Answer(OK) is set before btn确认 so that the message refusing the empty title
                    // is dismissed.
                    Answer(DialogResult.OK);
                    Control<Button>(f, "btn确认").PerformClick();
                    // A refused save leaves the dialog shown with DialogResult None; the flag is
                    // read before btn关闭窗口 closes it.
                    refused = f.Visible && f.DialogResult == DialogResult.None;
                    Control<Button>(f, "btn关闭窗口").PerformClick();
                    return true;
                });
                NavButton(list, "btnAdd").PerformClick();
                Assert.True(refused);
                // Nothing reached zd_article.
                Assert.Equal(0, Count("zd_article"));
            }
        }

        [Fact]
        public void 成员大会_OnlyTheAdministratorDeletes()
        {
            TestDb.Fresh();
            var provider = new 成员大会数据提供();
            // The meeting is seeded through the provider with its ArticleClassCode so that it is
            // listed under 成员大会.
            provider.InsertData(new BRITEZA.Model.zd_article { title = "第一次成员大会", articleClassCode = 成员大会数据提供.ArticleClassCode, addTime = DateTime.Now });
            // User 2 opens the list first: both the navigator's delete button and the grid's
            // context-menu delete must be disabled.
            BaseClass.DBConnection.NowUser = new BaseClass.LoginUser { UserCode = "2" };
            using (var main = new frmMain())
            {
                main.Show();
                Form list = OpenFromMenu(main, "成员管理", "成员大会");
                Assert.False(NavButton(list, "btnDelete").Enabled);
                Assert.False(Grid(list).ContextMenuStrip.Items["删除(&D)"].Enabled);
                // The list is opened again under user 1 so that its buttons are set up for that
                // user; the first list stays open.
                BaseClass.DBConnection.NowUser = new BaseClass.LoginUser { UserCode = "1" };
                list = OpenFromMenu(main, "成员管理", "成员大会");
                Assert.Equal("第一次成员大会", Grid(list).Rows[0].Cells["title"].Value);
                // Yes is set before the delete click to confirm the deletion it asks about.
                Answer(DialogResult.Yes);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal(0, Grid(list).Rows.Count);
                Assert.Equal(0, Count("zd_article"));
            }
        }

        [Fact]
        public void 采购管理_ListsZdPurchaseAndBatchDeletes()
        {
            TestDb.Fresh();
            var provider = new 采购管理数据提供();
            // payment 1 and 0 are expected to read 付款 and 收款 in the PayMentText column, in the
            // order of insertion.
            provider.InsertData(new BRITEZA.Model.zd_purchase { purchaseName = "化肥", price = 120m, payment = 1, billDate = new DateTime(2026, 3, 1) });
            provider.InsertData(new BRITEZA.Model.zd_purchase { purchaseName = "种子", price = 80m, payment = 0, billDate = new DateTime(2026, 3, 2) });
            using (var main = new frmMain())
            {
                main.Show();
                Form list = OpenFromMenu(main, "购销管理", "采购管理");
                DataGridView grid = Grid(list);
                Assert.Equal(new[] { "付款", "收款" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["PayMentText"].Value));
                // Only the first row, 化肥, is selected; the batch delete takes the selected rows.
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Answer(DialogResult.Yes);
                // The delete is the first item of toolStrip1, a strip of the list form itself and
                // not of a navigator.
                list.Controls.OfType<ToolStrip>().Single(t => t.Name == "toolStrip1").Items[0].PerformClick();
                Assert.Equal("种子", grid.Rows.Cast<DataGridViewRow>().Single().Cells["purchaseName"].Value);
                Assert.Equal(1, Count("zd_purchase"));
            }
        }

        [Fact]
        public void 会计人员统计_SavesTheCountsIntoZdAccountantInfoAndShowsThemAgain()
        {
            TestDb.Fresh();
            using (var main = new frmMain())
            {
                main.Show();
                Form detail = OpenFromMenu(main, "系统管理", "会计人员统计");
                // The other counts are filled with 0, leaving the three checked below to be set.
                foreach (string name in new[] { "txt接受培训人数", "txt接受培训人次", "txt30岁以下", "txt31至45岁", "txt46岁以上", "txt5年以下从业经验", "txt6至15年从业经验", "txt16年以上从业经验", "txt初中及以下学历", "txt高中或中专学历" })
                    Control<TextBox>(detail, name).Text = "0";
                // Worked: 3 full-time plus 2 part-time is stored as a total of 5 in
                // i_kuaijirenyuanzongshu.
                Control<TextBox>(detail, "txt专职会计人数").Text = "3";
                Control<TextBox>(detail, "txt兼职会计人数").Text = "2";
                Control<TextBox>(detail, "txt中专及以上学历").Text = "4";
                Control<Button>(detail, "btnQD").PerformClick();
                // Saving closes and disposes the detail form.
                Assert.True(detail.IsDisposed);
                DataRow row = DbHelperSQL.Query("select * from zd_accountantInfo").Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(5, Convert.ToInt32(row["i_kuaijirenyuanzongshu"]));
                Assert.Equal(4, Convert.ToInt32(row["i_dazhuanjiyishang"]));
                Assert.Equal(0, Convert.ToInt32(row["i_jieshoupeixunrenshu"]));

                // Opening the window again loads the saved row, so the part-time count reads 2.
                // Changing it to 1 gives a total of 3 + 1 = 4, and the row count stays 1, so the
                // second save updates rather than inserts.
                detail = OpenFromMenu(main, "系统管理", "会计人员统计");
                Assert.Equal("2", Control<TextBox>(detail, "txt兼职会计人数").Text);
                Control<TextBox>(detail, "txt兼职会计人数").Text = "1";
                Control<Button>(detail, "btnQD").PerformClick();
                Assert.Equal(4, Convert.ToInt32(DbHelperSQL.GetSingle("select i_kuaijirenyuanzongshu from zd_accountantInfo")));
                Assert.Equal(1, Count("zd_accountantInfo"));
            }
        }

        [Fact]
        public void 成员名册_AddsAMemberAndShowsItsFrozenFlag()
        {
            TestDb.Fresh();
            // A record R001 with NotReg 1 is seeded; a member whose 建档立卡号 is R001 must then show
            // 是否冻结 as true.
            DbHelperSQL.ExecuteSql("insert into Zd_RCJBGL_RYXX(recordId, NotReg) values ('R001', 1)");
            using (var main = new frmMain())
            {
                main.Show();
                Form list = OpenFromMenu(main, "成员管理", "成员名册");
                WhenModal(f =>
                {
                    // The member dialog is frm支出台账维护; the handler fills code, name, record number
                    // and household size.
                    if (!(f is frm支出台账维护)) return false;
                    Control<TextBox>(f, "txtPersonCode").Text = "0001";
                    Control<TextBox>(f, "txt成员名称").Text = "王大山";
                    Control<TextBox>(f, "txt建档立卡号").Text = "R001";
                    Control<TextBox>(f, "txt家庭人口数").Text = "4";
                    Control<Button>(f, "btn确认").PerformClick();
                    return true;
                });
                NavButton(list, "btnAdd").PerformClick();
                DataGridViewRow row = Grid(list).Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("王大山", row.Cells["personName"].Value);
                Assert.Equal(4, Convert.ToInt32(row.Cells["familys"].Value));
                Assert.Equal(true, row.Cells["是否冻结"].Value);
            }
        }

        [Fact]
        public void 成员查询条件_FindsByKeyword()
        {
            TestDb.Fresh();
            var provider = new 成员名册数据提供();
            provider.InsertData(new BRITEZA.Model.zd_person { personCode = "0001", personName = "王大山" });
            provider.InsertData(new BRITEZA.Model.zd_person { personCode = "0002", personName = "李小河" });
            using (var main = new frmMain())
            {
                main.Show();
                Form list = OpenFromMenu(main, "成员管理", "成员查询条件");
                // Without a keyword both members are listed.
                Assert.Equal(2, Grid(list).Rows.Count);
                ToolStrip bar = list.Controls.OfType<ToolStrip>().Single(t => t.Name == "toolStrip1");
                // "小河" matches only 李小河's name, so the search leaves the single row 0002.
                bar.Items["tst关键词"].Text = "小河";
                bar.Items["tsb查找"].PerformClick();
                Assert.Equal("0002", Grid(list).Rows.Cast<DataGridViewRow>().Single().Cells["personCode"].Value);
            }
        }

        [Fact]
        public void 成员名册导出_WritesTheRosterThroughExcel()
        {
            TestDb.Fresh();
            new 成员名册数据提供().InsertData(new BRITEZA.Model.zd_person { personCode = "0001", personName = "王大山", sex = "男", isPoor = 1 });
            // GetTempFileName creates an empty file that 导出 then writes; the form is never shown.
            string file = System.IO.Path.GetTempFileName();
            using (var form = new frm成员名册导出())
                form.导出(file);
            string[] lines = System.IO.File.ReadAllLines(file);
            // The export is tab separated text: a header line plus a line for the one member.
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("成员编码\t成员姓名\t性别", lines[0]);
            Assert.StartsWith("0001\t王大山\t男", lines[1]);
            // isPoor 1 is written as 是 in the last column.
            Assert.EndsWith("\t是", lines[1]);
        }

        [Fact]
        public void 交易取数_and_成员账户取数_ListTheSettingsWithTheirTypeText()
        {
            TestDb.Fresh();
            var provider = new 交易取数数据提供();
            // Two settings, SN 04 and 05, join the rows TestDb.Fresh leaves, which hold SN 01 to
            // 03.
            provider.InsertData(new BRITEZA.Model.zd_memberAccount { SN = "04", displayTitle = "会员存款", dataFromType = 1, displayClass = 0, codeCode = "201" });
            provider.InsertData(new BRITEZA.Model.zd_memberAccount { SN = "05", displayTitle = "商品销售", dataFromType = 3, displayClass = 3, codeCode = "501" });
            using (var main = new frmMain())
            {
                main.Show();
                DataGridView grid = Grid(OpenFromMenu(main, "基础设置", "交易取数"));
                // Five rows in all: the three existing ones read 账户科目, type 1 reads 会员 and type 3
                // reads 商品; the first existing row is titled 成员权益总额.
                Assert.Equal(new[] { "账户科目", "账户科目", "账户科目", "会员", "商品" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["datafromtypetext"].Value));
                Assert.Equal("成员权益总额", grid.Rows[0].Cells["displaytitle"].Value);

                // 成员账户取数 lists the same zd_memberAccount rows; row 3 is SN 04, whose displayClass
                // 0 reads 账户科目.
                Form list = OpenFromMenu(main, "基础设置", "成员账户取数");
                grid = Grid(list);
                Assert.Equal("账户科目", grid.Rows[3].Cells["displayClasstext"].Value);
                // The delete acts on the current cell's row, so making SN 04 current removes it
                // and leaves 01,02,03,05.
                grid.CurrentCell = grid.Rows[3].Cells["SN"];
                Answer(DialogResult.Yes);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal("01,02,03,05", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SN"].Value)));
            }
        }

        [Fact]
        public void 数据表列别名_SavesTheCurrentRowAndExportsWithPinyin()
        {
            TestDb.Fresh();
            // The DAL class keeps its own connection string, set here to the test database before
            // the form reads it.
            BRITEZA.DAL.zd_userTableColumns.ConnectionString = DbHelperSQL.connectionString;
            // Two rows with an empty tables value: personName with special 0 and hidden with
            // special 1. The grid lists only personName, plus its blank new row.
            DbHelperSQL.ExecuteSql("insert into zd_userTableColumns(tables, columnName, columnNameNew, columnType, columnSize, sort, isShow, special) values ('', 'personName', '姓名', 'nvarchar', 50, 1, 1, 0), ('', 'hidden', '隐藏', 'int', 4, 2, 1, 1)");
            using (var main = new frmMain())
            {
                main.Show();
                Form form = OpenFromMenu(main, "系统管理", "数据表列别名");
                DataGridView grid = Grid(form);
                Assert.Equal("姓名", grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow).Cells["列别名"].Value);
                // The edited row is made current, as the first toolbar button saves the current
                // row.
                grid.CurrentCell = grid.Rows[0].Cells["列别名"];
                grid.Rows[0].Cells["列别名"].Value = "成员姓名";
                grid.Rows[0].Cells["sort"].Value = 5;
                ToolStrip bar = form.Controls.OfType<ToolStrip>().Single(t => t.Items.Count > 0);
                // OK dismisses the message shown after saving.
                Answer(DialogResult.OK);
                bar.Items[0].PerformClick();
                DataRow row = DbHelperSQL.Query("select * from zd_userTableColumns where columnName='personName'").Tables[0].Rows[0];
                Assert.Equal("成员姓名", row["columnNameNew"]);
                Assert.Equal(5, Convert.ToInt32(row["sort"]));
                // tables stays empty after the save.
                Assert.Equal("", row["tables"]);

                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
                // The export shows a save dialog with no form type to match. The handler takes any
                // form except the main window, types the target path into the combo box that
                // proposes the form's title plus .xls, and clicks Save.
                WhenModal(f =>
                {
                    if (f is frmMain) return false;
                    All(f).OfType<ComboBox>().Single(c => c.Text == form.Text + ".xls").Text = file;
                    Answer(DialogResult.OK);
                    All(f).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    return true;
                });
                bar.Items[1].PerformClick();
                // The export fills columnNameNewPinYin with the pinyin initials of the new alias
                // 成员姓名, CYXM.
                Assert.Equal("CYXM", grid.Rows[0].Cells["columnNameNewPinYin"].Value);
                Assert.True(System.IO.File.Exists(file));
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void 交易产品_AddEditDeleteWithinItsClass()
        {
            TestDb.Fresh();
            // A warehouse item of class 仓库 is seeded; the 交易产品 list must not show it.
            new 交易产品数据提供("仓库").InsertData(new BRITEZA.Model.zd_item { itemCode = "W01", itemName = "一号仓", itemClassCode = "仓库" });
            using (var main = new frmMain())
            {
                main.Show();
                Form list = OpenFromMenu(main, "购销管理", "交易产品");
                DataGridView grid = Grid(list);
                Assert.Equal(0, grid.Rows.Count);
                WhenModal(f =>
                {
                    if (!(f is frm交易产品明细窗体)) return false;
                    Control<TextBox>(f, "txtCode").Text = "P01";
                    Control<TextBox>(f, "tbXMMXMC").Text = "玉米";
                    Control<TextBox>(f, "txt单位").Text = "斤";
                    Control<TextBox>(f, "txt价格").Text = "1.5";
                    Control<Button>(f, "btnQD").PerformClick();
                    return true;
                });
                NavButton(list, "btnAdd").PerformClick();
                Assert.Equal("玉米", grid.Rows.Cast<DataGridViewRow>().Single().Cells["itemName"].Value);
                // The added product is stored under class 交易产品.
                Assert.Equal("交易产品", DbHelperSQL.GetSingle("select itemClassCode from zd_item where itemCode='P01'"));

                WhenModal(f =>
                {
                    if (!(f is frm交易产品明细窗体)) return false;
                    // Only the price is changed in the edit dialog; the grid then shows 2.
                    Control<TextBox>(f, "txt价格").Text = "2";
                    Control<Button>(f, "btnQD").PerformClick();
                    return true;
                });
                NavButton(list, "btnEdit").PerformClick();
                Assert.Equal(2m, Convert.ToDecimal(grid.Rows[0].Cells["price"].Value));

                Answer(DialogResult.Yes);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal(0, grid.Rows.Count);
                // The seeded warehouse item is the one row left in zd_item.
                Assert.Equal(1, Count("zd_item"));
            }
        }

        [Fact]
        public void 销售管理_SavesASaleToItsCustomer()
        {
            TestDb.Fresh();
            // The single customer, C01, is expected as the preselected value of cmb客户名称.
            new BRITEZA.BLL.zd_customer().Add(new BRITEZA.Model.zd_customer { customerCode = "C01", customerName = "张三" });
            using (var main = new frmMain())
            {
                main.Show();
                Form detail = OpenFromMenu(main, "购销管理", "销售开单");
                Control<TextBox>(detail, "txt产品名称").Text = "玉米";
                Control<TextBox>(detail, "txt金额").Text = "300";
                Assert.Equal("C01", Control<ComboBox>(detail, "cmb客户名称").SelectedValue);
                // Payment index 1 is stored as payment 1.
                Control<ComboBox>(detail, "cmb付款方式").SelectedIndex = 1;
                Control<Button>(detail, "btnQD").PerformClick();
                Assert.True(detail.IsDisposed);
                DataRow row = DbHelperSQL.Query("select * from zd_sell").Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("玉米", row["productName"]);
                Assert.Equal("C01", row["customerCode"]);
                Assert.Equal(300m, Convert.ToDecimal(row["price"]));
                Assert.Equal(1, Convert.ToInt32(row["payment"]));
            }
        }

        [Fact]
        public void 辅助明细账_ListsTheSubjectsLinesByAuxiliaryItem()
        {
            TestDb.Fresh();
            int year = DateTime.Now.Year;
            // Account 1122 is flagged isCustomer, and the test expects its lines grouped by
            // customer; only C1 has a zd_customer row.
            DbHelperSQL.ExecuteSql("insert into zd_code(codeCode,codeName,bd,grade,isCustomer) values ('1122','应收款',1,1,1)");
            DbHelperSQL.ExecuteSql("insert into zd_customer(customerCode,customerName) values ('C1','甲公司')");
            // Lines: opening period 0 debit 100 for C1, period 2 debits of 50 for C1 and 80 for
            // C2, and a period 3 credit of 30 for C1. Period 0 is dated in month 1 through
            // Math.Max, since month 0 is not a valid DateTime.
            foreach (var line in new[] { ("0000", 0, "C1", 100m, 0m), ("0001", 2, "C1", 50m, 0m), ("0002", 2, "C2", 80m, 0m), ("0003", 3, "C1", 0m, 30m) })
                DbHelperSQL.ExecuteSql("insert into zd_gl_accvouch(accvouchCode,years,period,billDate,digestName,codeCode,customerCode,md,mc) values (@no,@y,@p,@d,'往来','1122',@c,@md,@mc)",
                    new SqlParameter("@no", line.Item1), new SqlParameter("@y", year), new SqlParameter("@p", line.Item2), new SqlParameter("@d", new DateTime(year, Math.Max(line.Item2, 1), 5)),
                    new SqlParameter("@c", line.Item3), new SqlParameter("@md", line.Item4), new SqlParameter("@mc", line.Item5));
            using (var main = new frmMain())
            {
                main.Show();
                // The query dialog comes up while the form opens, so the handler is registered
                // before OpenFromMenu; it asks for account 1122.
                WhenModal(f =>
                {
                    if (!(f is frm辅助明细账查询)) return false;
                    Control<ComboBox>(f, "cbCodeCode").Text = "1122";
                    Control<Button>(f, "btnOK").PerformClick();
                    return true;
                });
                Form form = OpenFromMenu(main, "账簿查询", "辅助明细账");
                DataGridView grid = Control<DataGridView>(form, "dgvData");
                // The grid can still be empty when OpenFromMenu returns, so messages are pumped
                // for at most 200 rounds of 20 ms, about 4 seconds, until rows appear.
                for (int i = 0; i < 200 && grid.Rows.Count == 0; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                TreeView tree = Control<TreeView>(form, "treeView1");
                // The customer without a zd_customer row is shown by its code, C2.
                Assert.Equal(new[] { "甲公司", "C2" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The period 0 line is no row of its own, so three rows remain.
                Assert.Equal(3, grid.Rows.Count);
                DataGridViewRow first = grid.Rows[0];
                // Worked: C1 opens period 2 with 100, adds a 50 debit and ends at 150 debit (借).
                // The next row, the period 3 credit of 30, ends at 150 - 30 = 120.
                Assert.Equal(new object[] { year, "2", "5", "甲公司", "100.00", "50.00", "借", "150.00" },
                    new[] { "Column1", "period", "days", "fuzhumingcheng", "mbdm", "md", "medHanzi", "me" }.Select(c => first.Cells[c].Value));
                Assert.Equal("120.00", grid.Rows[1].Cells["me"].Value);
                // Selecting the C2 node narrows the grid to C2's single 80 line.
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Assert.Equal("80.00", grid.Rows.Cast<DataGridViewRow>().Single().Cells["md"].Value);
            }
        }

        [Fact]
        public void 仓库_SavesAWarehouseOfItsClass()
        {
            TestDb.Fresh();
            using (var main = new frmMain())
            {
                main.Show();
                // 仓库资料 opens a detail form straight from the menu, with no list in between.
                Form detail = OpenFromMenu(main, "购销管理", "仓库资料");
                Control<TextBox>(detail, "txtCode").Text = "W01";
                Control<TextBox>(detail, "tbXMMXMC").Text = "一号仓";
                Control<Button>(detail, "btnQD").PerformClick();
                Assert.True(detail.IsDisposed);
                DataRow row = DbHelperSQL.Query("select * from zd_item").Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("一号仓", row["itemName"]);
                // The class is not typed in; the form stores 仓库 itself.
                Assert.Equal("仓库", row["itemClassCode"]);
            }
        }

        [Fact]
        public void 项目类别_SavesAClassThatTheProductFormOffers()
        {
            TestDb.Fresh();
            using (var main = new frmMain())
            {
                main.Show();
                // This menu item also opens a detail form directly.
                Form detail = OpenFromMenu(main, "购销管理", "新增项目类别");
                Control<TextBox>(detail, "txtItemClassCode").Text = "农产品";
                Control<TextBox>(detail, "tbXMLBMC").Text = "农产品类";
                Control<Button>(detail, "btnQD").PerformClick();
                Assert.True(detail.IsDisposed);
                Assert.Equal("农产品类", DbHelperSQL.GetSingle("select name from zd_itemClass where code='农产品'"));
                // A new product detail form built for class 交易产品 must offer the saved class code
                // in cmbXMLB.
                using (var product = new frm交易产品明细窗体("交易产品"))
                {
                    // Show and DoEvents let the form's load run so that the combo box is filled.
                    product.Show();
                    Application.DoEvents();
                    Assert.Contains("农产品", Control<ComboBox>(product, "cmbXMLB").Items.Cast<object>());
                }
            }
        }
    }
}
