/*
 * Drives the list and detail forms of the WinForms UI against a freshly reset database by clicking
 * toolbar buttons, then checks both the grid and the tables. List forms open detail forms and
 * confirmation windows modally, so a click blocks until that window closes. Each test therefore
 * queues an answer with WhenModal or Answer first and only then clicks. The answers run from a
 * WinForms timer whose ticks are handled by the modal window's own message loop. Control, Open,
 * Grid and NavButton are shared with other test classes through using static.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.UI.Forms;
using Pub.Controls;
using Pub.Controls.DataGridViewHelper;
using Xunit;

namespace BRITEZA.Tests
{
    /// <summary>The list and detail forms of 010 as the main window opens them: provider, list, detail form.</summary>
    [Collection("db")]
    public class FormsFrameworkTests
    {
        /// <summary>Answers the next modal window (message box or detail form) with <paramref name="answer"/>.</summary>
        internal static Timer WhenModal(Func<Form, bool> answer)
        {
            // A System.Windows.Forms timer ticks on the UI thread, and its ticks keep arriving
            // while a modal window's message loop runs. That is what lets the callback reach a
            // window that is blocking the code that clicked.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because the callback may close forms or open new ones
                // during the loop. Every 100 ms each modal form is offered to the callback until
                // one accepts it; forms it turns down stay untouched and polling goes on.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && answer(f))
                    {
                        // Stopping and disposing inside the tick makes each WhenModal answer one
                        // window only. A callback that never returns true keeps the timer polling
                        // unless the caller disposes the returned timer, as IncomeStatementTests
                        // does.
                        timer.Stop();
                        timer.Dispose();
                        return;
                    }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers the next message box with the button.</summary>
        internal static void Answer(DialogResult button)
        {
            WhenModal(f =>
            {
                // Detail forms are skipped so that a message window raised while a detail form is
                // open gets the button, not the detail form beneath it.
                if (f is BaseFormDetail) return false;
                // Setting DialogResult on a modal form ends its ShowDialog with that result.
                f.DialogResult = button;
                return true;
            });
        }

        internal static T Control<T>(Control parent, string name) where T : Control
        {
            // Searches the whole control tree. Single throws unless exactly one control has the
            // name, and the cast throws if that control is of another type.
            return (T)parent.Controls.Find(name, true).Single();
        }

        internal static T Open<T>(T list, Pub.Core.Interfaces.IDataManage provider, Func<BaseFormDetail> detail) where T : BaseFormList
        {
            // The provider and the detail factory are set before Show, so anything the form does
            // while first showing already sees them. DoEvents then lets queued work finish before
            // the test reads the grid.
            list.DataManage = provider;
            list.DetailForm = detail;
            list.Show();
            Application.DoEvents();
            return list;
        }

        internal static DataGridView Grid(Form form)
        {
            // Looks only at the form's own controls and their direct children and takes the first
            // DataGridView. A grid nested deeper is not found, and First then throws.
            return form.Controls.OfType<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<DataGridView>().First();
        }

        private static ToolStripItem NavButton(Form list, string name)
        {
            // Expects exactly one BaseNavigator directly on the form with one ToolStrip directly
            // inside it. An unknown item name makes the ToolStripItemCollection indexer return
            // null, so the caller's PerformClick throws.
            var nav = list.Controls.OfType<BaseNavigator>().Single();
            return nav.Controls.OfType<ToolStrip>().Single().Items[name];
        }

        [Fact]
        public void 部门_AddEditDeleteFromTheList()
        {
            TestDb.Fresh();
            using (var list = Open(new frm部门列表(), new 部门数据提供(), () => new frm部门明细窗体()))
            {
                // Queued before btnAdd because that click waits until the detail form closes;
                // clicking btnQD inside the callback is what closes it.
                WhenModal(f =>
                {
                    if (!(f is frm部门明细窗体)) return false;
                    Control<TextBox>(f, "txt部门名称").Text = "财务部";
                    Control<TextBox>(f, "txt助记码").Text = "CWB";
                    Control<TextBox>(f, "txt负责人").Text = "张三";
                    Control<TextBox>(f, "txt电话").Text = "5551234";
                    Control<Button>(f, "btnQD").PerformClick();
                    return true;
                });
                NavButton(list, "btnAdd").PerformClick();
                DataGridView grid = Grid(list);
                Assert.Equal(1, grid.Rows.Count);
                // The first department gets code 001 even though the test never types one.
                Assert.Equal("001", grid.Rows[0].Cells["部门编码"].Value);
                Assert.Equal("财务部", grid.Rows[0].Cells["部门名称"].Value);

                WhenModal(f =>
                {
                    if (!(f is frm部门明细窗体)) return false;
                    Control<TextBox>(f, "txt负责人").Text = "李四";
                    Control<Button>(f, "btnQD").PerformClick();
                    return true;
                });
                // Edit reopens the detail form on the current row; only 负责人 changes, and the code
                // must stay 001.
                NavButton(list, "btnEdit").PerformClick();
                Assert.Equal("李四", grid.Rows[0].Cells["负责人"].Value);
                Assert.Equal("001", grid.Rows[0].Cells["部门编码"].Value);

                // Yes answers the delete confirmation. The count query checks that the row left
                // the table as well as the grid.
                Answer(DialogResult.Yes);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(0, Convert.ToInt32(Maticsoft.DBUtility.DbHelperSQL.GetSingle("select count(1) from zd_department")));
            }
        }

        [Fact]
        public void 部门_EmptyRequiredFieldIsRefused()
        {
            TestDb.Fresh();
            var provider = new 部门数据提供();
            // The detail form is shown on its own, not modally and with no list, holding the
            // provider's default data as its record.
            using (var detail = new frm部门明细窗体 { DataManage = provider, BaseData = provider.DefaultValue })
            {
                detail.Show();
                Application.DoEvents();
                Control<TextBox>(detail, "txt部门名称").Text = "财务部";
                // Only 部门名称 is filled. OK dismisses the window raised by the refused save; the
                // form must stay open and no row may be written.
                Answer(DialogResult.OK);
                Control<Button>(detail, "btnQD").PerformClick();
                Assert.False(detail.IsDisposed);
                Assert.Equal(0, Convert.ToInt32(Maticsoft.DBUtility.DbHelperSQL.GetSingle("select count(1) from zd_department")));
            }
        }

        [Fact]
        public void 客户资料_ListDeleteAndBatchDelete()
        {
            TestDb.Fresh();
            var bll = new BRITEZA.BLL.zd_customer();
            foreach (string code in new[] { "C01", "C02", "C03", "C04" })
                bll.Add(new BRITEZA.Model.zd_customer { customerCode = code, customerName = "客户" + code, person = "王" + code });
            using (var list = Open(new frm客户资料列表(true, null), new 客户资料数据提供(), null))
            {
                DataGridView grid = Grid(list);
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal("王C01", grid.Rows[0].Cells["person"].Value);

                // No answer is queued for this delete, so it must finish without a modal window.
                // The current cell marks C01 as the row to remove.
                grid.CurrentCell = grid.Rows[0].Cells["customerCode"];
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal(new[] { "C02", "C03", "C04" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["customerCode"].Value));

                // Rows 0 and 2 (C02 and C04) are selected. After the Yes, the first item of
                // toolStrip1 deletes both, leaving only C03 in the grid and the table.
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                Answer(DialogResult.Yes);
                list.Controls.OfType<ToolStrip>().Single(t => t.Name == "toolStrip1").Items[0].PerformClick();
                Assert.Equal("C03", grid.Rows.Cast<DataGridViewRow>().Single().Cells["customerCode"].Value);
                Assert.Equal(1, Convert.ToInt32(Maticsoft.DBUtility.DbHelperSQL.GetSingle("select count(1) from zd_customer")));
            }
        }

        [Fact]
        public void 账套信息_ListsAndOnlyTheAdministratorDeletes()
        {
            TestDb.Fresh();
            // This DAL class keeps its own connection string, pointed here at the test database.
            BRITEZA.DAL.sys_account.ConnectionString = Maticsoft.DBUtility.DbHelperSQL.connectionString;
            Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("insert into zd_account(accInfoCode,accInfoName,years) values ('001','红星村','2026'),('002','光明村','2026')");
            // Logged in as user 0002 the delete button is disabled. As user 0001 it deletes the
            // current row, the first one, 红星村.
            BaseClass.DBConnection.NowUser = new BaseClass.LoginUser { UserCode = "0002" };
            using (var list = Open(new frm账套信息列表(), new 账套信息数据提供(), null))
            {
                Assert.Equal(2, Grid(list).Rows.Count);
                Assert.False(NavButton(list, "btnDelete").Enabled);
            }
            BaseClass.DBConnection.NowUser = new BaseClass.LoginUser { UserCode = "0001" };
            using (var list = Open(new frm账套信息列表(), new 账套信息数据提供(), null))
            {
                DataGridView grid = Grid(list);
                Assert.Equal("红星村", grid.Rows[0].Cells["accInfoName"].Value);
                Answer(DialogResult.Yes);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal("光明村", grid.Rows.Cast<DataGridViewRow>().Single().Cells["accInfoName"].Value);
            }
        }

        [Fact]
        public void 结转设置_ListsSubjectNamesAndDeletesAfterTheWarning()
        {
            TestDb.Fresh();
            using (var list = Open(new frm结转设置列表(), new 结转设置数据提供(), null))
            {
                DataGridView grid = Grid(list);
                // The rows come from the four settings the fresh schema ships; codeName and
                // codeName_c show the subject names on each side.
                Assert.Equal("经营收入", grid.Rows[0].Cells["codeName"].Value);
                Assert.Equal("本年收益", grid.Rows[0].Cells["codeName_c"].Value);
                // Cancel on the warning keeps all four rows; OK lets one go.
                Answer(DialogResult.Cancel);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal(4, grid.Rows.Count);
                Answer(DialogResult.OK);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal(3, grid.Rows.Count);
            }
        }

        [Fact]
        public void 捐赠财产_ListsAndDeletes()
        {
            TestDb.Fresh();
            Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("insert into zd_donate(donor,donateName,price,donateDate) values ('赵六','拖拉机',12000,'2026-03-01')");
            using (var list = Open(new frm捐赠财产清单(), new 捐赠财产数据提供(), null))
            {
                DataGridView grid = Grid(list);
                Assert.Equal("拖拉机", grid.Rows[0].Cells["donateName"].Value);
                Answer(DialogResult.Yes);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void 用户日志_ListsTheLogNewestFirstAndDeletes()
        {
            TestDb.Fresh();
            BRITEZA.DAL.sys_sysLog.ConnectionString = Maticsoft.DBUtility.DbHelperSQL.connectionString;
            Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("insert into zd_sysLog(operateTarget,operateType,addTime) values ('登录',4,'2026-03-01 08:00:00'),('凭证',0,'2026-03-02 09:00:00')");
            using (var list = new frm用户日志())
            {
                // The provider type is looked up by name in the form's assembly and built with its
                // parameterless constructor. A wrong name makes GetType return null and
                // CreateInstance throw.
                list.DataManage = (Pub.Core.Interfaces.IDataManage)Activator.CreateInstance(typeof(frm用户日志).Assembly.GetType("BRITEZA.UI.Forms.用户日志数据提供"));
                list.Show();
                Application.DoEvents();
                DataGridView grid = Grid(list);
                // Newest first: 凭证 at 03-02 09:00 comes before 登录 at 03-01 08:00. The delete takes
                // the first row, so only 登录 remains.
                Assert.Equal(new[] { "凭证", "登录" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["operateTarget"].Value));
                Answer(DialogResult.Yes);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal(new[] { "登录" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["operateTarget"].Value));
            }
        }

        [Fact]
        public void 用户组_DeleteRefusesAGroupInUseAndDeletesAnUnusedOne()
        {
            TestDb.Fresh();
            BRITEZA.DAL.zd_groups.ConnectionString = Maticsoft.DBUtility.DbHelperSQL.connectionString;
            Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("insert into zd_groups(groupCode,groupName,isSystem) values ('01','会计',1),('02','出纳',0)");
            // Every user is put in group id 1, which is the group the first delete targets and is
            // refused for.
            Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("update zd_user set groupId=1");
            // These parameters are set before the list opens; the last assertion reads
            // DefaultGroupCode back after the delete.
            BRITEZA.DBHelper.SetSystemParamsBySql("H3需要访问控制管理用户和组", "True", "", "", null);
            BRITEZA.DBHelper.SetSystemParamsBySql("DefaultGroupCode", "03", "", "", null);
            using (var list = Open(new frm用户组列表(), BRITEZA.BLL.BllFactory.Instance().NewBllUserGroup(), null))
            {
                DataGridView grid = Grid(list);
                Assert.Equal(2, grid.Rows.Count);
                // OK dismisses the refusal and both groups stay. Moving the current cell to row 1
                // then lets the unused 出纳 be deleted after Yes.
                Answer(DialogResult.OK);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal(2, grid.Rows.Count);

                grid.CurrentCell = grid.Rows[1].Cells["groupName"];
                Answer(DialogResult.Yes);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal("会计", grid.Rows.Cast<DataGridViewRow>().Single().Cells["groupName"].Value);
                Assert.Equal("<EnableAccessControl>True</EnableAccessControl>",
                    BRITEZA.Common.Function.BaseFunFactory.Instance().NewSystemParams().GetSystemParamsValue("DefaultGroupCode"));
            }
        }

        [Fact]
        public void 用户_AddWithGroupRefuseMismatchedPasswordsAndDelete()
        {
            TestDb.Fresh();
            BRITEZA.DAL.zd_groups.ConnectionString = BRITEZA.DAL.zd_user.ConnectionString = Maticsoft.DBUtility.DbHelperSQL.connectionString;
            Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("insert into zd_groups(groupCode,groupName) values ('01','会计')");
            using (var list = Open(new frm用户列表(), new 用户数据提供(), () => new frm用户信息维护()))
            {
                // Set inside the callback, after the first btn确定 click, from whether the form is
                // still open and visible.
                bool refused = false;
                WhenModal(f =>
                {
                    if (!(f is frm用户信息维护)) return false;
                    Control<TextBox>(f, "txt账号").Text = "lisi";
                    Control<TextBox>(f, "txt真实姓名").Text = "李四";
                    Control<ComboBox>(f, "cmb用户组").SelectedIndex = 0;
                    // txtPwd (123) and txt真实姓名2 (456) differ, so the save is refused and the
                    // queued OK dismisses that refusal. txt真实姓名2 is then set to 123 and the second
                    // click saves.
                    Control<TextBox>(f, "txtPwd").Text = "123";
                    Control<TextBox>(f, "txt真实姓名2").Text = "456";
                    Answer(DialogResult.OK);
                    Control<Button>(f, "btn确定").PerformClick();
                    refused = !f.IsDisposed && f.Visible;
                    Control<TextBox>(f, "txt真实姓名2").Text = "123";
                    Control<Button>(f, "btn确定").PerformClick();
                    return true;
                });
                NavButton(list, "btnAdd").PerformClick();
                Assert.True(refused);
                DataGridView grid = Grid(list);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["userName"].Value == "lisi");
                Assert.Equal("会计", row.Cells["groupName"].Value);
                // The password reads back through the DAL exactly as typed, 123.
                Assert.Equal("123", new BRITEZA.DAL.zd_user().GetModel("lisi").userPassword);

                grid.CurrentCell = row.Cells["userName"];
                Answer(DialogResult.Yes);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Null(new BRITEZA.DAL.zd_user().GetModel("lisi"));
                // After lisi is deleted, one user row is left in the grid.
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void 常用摘要_AddEditRefuseEmptyAndDelete()
        {
            TestDb.Fresh();
            using (var list = Open(new frm常用摘要列表(), new 常用摘要数据提供(), () => new frm常用摘要详细窗体()))
            {
                bool refused = false;
                WhenModal(f =>
                {
                    if (!(f is frm常用摘要详细窗体)) return false;
                    // The first click has an empty tbZYMC. The nested Answer, queued before the
                    // click, dismisses the refusal while this callback is still running, and the
                    // form's visibility afterwards records the refusal.
                    Answer(DialogResult.OK);
                    Control<Button>(f, "btnQD").PerformClick();
                    refused = f.Visible;
                    Control<TextBox>(f, "tbZYMC").Text = "提取现金";
                    Control<Button>(f, "btnQD").PerformClick();
                    return true;
                });
                NavButton(list, "btnAdd").PerformClick();
                Assert.True(refused);
                DataGridView grid = Grid(list);
                Assert.Equal("提取现金", grid.Rows[0].Cells["digestName"].Value);
                // The first digest gets code 001.
                Assert.Equal("001", grid.Rows[0].Cells["digestCode"].Value);

                WhenModal(f =>
                {
                    if (!(f is frm常用摘要详细窗体)) return false;
                    Control<TextBox>(f, "tbZYMC").Text = "提取备用金";
                    Control<Button>(f, "btnQD").PerformClick();
                    return true;
                });
                NavButton(list, "btnEdit").PerformClick();
                Assert.Equal("提取备用金", grid.Rows.Cast<DataGridViewRow>().Single().Cells["digestName"].Value);

                Answer(DialogResult.Yes);
                NavButton(list, "btnDelete").PerformClick();
                Assert.Equal(0, grid.Rows.Count);
            }
        }
    }
}
