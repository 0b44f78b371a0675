/*
 * Exercises 产品收获记录 as the main window opens it. Records are added and changed through the detail
 * form, deleted through the navigator, filtered by harvest date, printed with a page header, and
 * exported to an .xls file that NPOI reads back. The list must also show the columns of a layout
 * stored for the user. AddProduct supplies the product 玉米 that the detail form's product box
 * offers, and All walks every nested control of a form.
 */
using System.Linq;
using System.Windows.Forms;
using BRITEZA.UI.Forms.家庭农场.产品收获记录;
using Maticsoft.DBUtility;
using Pub.Controls;
using Xunit;
using static BRITEZA.Tests.FamilyFarmTests;
using static BRITEZA.Tests.FormsFrameworkTests;

namespace BRITEZA.Tests
{
    /// <summary>产品收获记录 (harvests) as the main window opens it.</summary>
    [Collection("db")]
    public class HarvestTests
    {
        private static void AddProduct()
        {
            // Product 玉米 with class 交易产品 and unit 公斤; the add test expects a saved harvest to
            // carry this unit.
            DbHelperSQL.ExecuteSql("insert into zd_item(itemCode,itemName,itemClassCode,danWei) values('CP01','玉米','交易产品','公斤')");
        }

        [Fact]
        public void 产品收获记录_add_see_it_in_the_list_change_and_delete_it()
        {
            TestDb.Fresh();
            AddProduct();
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<frm产品收获记录列表>(main, "家庭农场", "产品收获记录");
            WhenModal(f =>
            {
                if (!(f is frm产品收获记录详细窗体)) return false;
                // SelectedIndex 1 is expected to pick 玉米, the only product inserted. The saved row
                // must hold its code, name and unit with quantity 120.5.
                Control<ComboBox>(f, "cmb收获产品名称").SelectedIndex = 1;
                Control<TextBox>(f, "txt收获产品数量").Text = "120.5";
                Control<Button>(f, "btn确定").PerformClick();
                return true;
            });
            list.AddNew();
            DataGridView grid = Grid(list);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("玉米", grid.Rows[0].Cells["productName"].Value);
            Assert.Equal(1, Count("select count(1) from zd_jtnc_gathering where productItemCode='CP01' and productItemName='玉米' and unit='公斤' and Quantum=120.5"));

            string product = null;
            WhenModal(f =>
            {
                if (!(f is frm产品收获记录详细窗体)) return false;
                // UpdateCurrent opens the detail of the one row, whose product box must already
                // show 玉米. Quantity 130 then replaces 120.5 in that same row.
                product = Control<ComboBox>(f, "cmb收获产品名称").Text;
                Control<TextBox>(f, "txt收获产品数量").Text = "130";
                Control<Button>(f, "btn确定").PerformClick();
                return true;
            });
            list.UpdateCurrent();
            Assert.Equal("玉米", product);
            Assert.Equal(1, Count("select count(1) from zd_jtnc_gathering where productItemName='玉米' and Quantum=130"));

            // Two Yes answers cover the delete's boxes; the row must leave both the table and the
            // grid.
            AnswerEach(DialogResult.Yes, 2);
            list.Controls.OfType<BaseNavigator>().Single().Controls.OfType<ToolStrip>().Single().Items["btnDelete"].PerformClick();
            Assert.Equal(0, Count("select count(1) from zd_jtnc_gathering"));
            Assert.Equal(0, grid.Rows.Count);
            main.Close();
        }

        internal static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // Yields each child and then its descendants, depth first; the parent itself is not
            // yielded.
            foreach (Control c in parent.Controls)
                foreach (Control d in new[] { c }.Concat(All(c)))
                    yield return d;
        }

        [Fact]
        public void 产品收获记录_query_print_and_export()
        {
            TestDb.Fresh();
            // Of the two harvests, only 小麦 (2026-06-01) falls between 2026-05-01 and 2026-06-30,
            // so the filtered list keeps one row.
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_gathering(productItemID,productItemCode,productItemName,Quantum,gatheringDate) values(1,'CP01','玉米',100,'2026-03-01')");
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_gathering(productItemID,productItemCode,productItemName,Quantum,gatheringDate) values(2,'CP02','小麦',80,'2026-06-01')");
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<frm产品收获记录列表>(main, "家庭农场", "产品收获记录");
            WhenModal(f =>
            {
                if (!(f is frm查询产品收获记录)) return false;
                Control<DateTimePicker>(f, "txt收获日期1").Value = new System.DateTime(2026, 5, 1);
                Control<DateTimePicker>(f, "txt收获日期2").Value = new System.DateTime(2026, 6, 30);
                Control<Button>(f, "btn确定").PerformClick();
                return true;
            });
            Tool(list, "tsb查询").PerformClick();
            Assert.Equal("小麦", Grid(list).Rows.Cast<DataGridViewRow>().Single().Cells["productName"].Value);

            string title = null;
            WhenModal(f =>
            {
                if (!(f is frm页面设置模态)) return false;
                // The page setup form gets the header 二〇二六年收获. A nested handler catches the
                // preview by its TabControl and reads the first tab's title, which must equal that
                // header.
                Control<TextBox>(f, "txt页眉").Text = "二〇二六年收获";
                WhenModal(p =>
                {
                    var pages = p.Controls.OfType<TabControl>().SingleOrDefault();
                    if (pages == null) return false;
                    title = pages.TabPages[0].Text;
                    p.Close();
                    return true;
                });
                // BeginInvoke queues the 确定 click to run after this handler returns, with the
                // inner handler already registered.
                f.BeginInvoke(new System.Action(() => Control<Button>(f, "btn确定").PerformClick()));
                return true;
            });
            Tool(list, "tsb打印").PerformClick();
            Assert.Equal("二〇二六年收获", title);

            // A unique temp file name. The save dialog's name box is found by its default text
            // 产品收获记录.xls and set to that name, then Save is clicked, with one OK arranged for the
            // box that follows. frmMain is skipped by the handler.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "briteza-harvest-" + System.Guid.NewGuid().ToString("N") + ".xls");
            WhenModal(f =>
            {
                if (f is BRITEZA.UI.Forms.公用.frmMain) return false;
                All(f).OfType<ComboBox>().Single(c => c.Text == "产品收获记录.xls").Text = file;
                Answer(DialogResult.OK);
                All(f).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                return true;
            });
            Tool(list, "tsb导出Excel").PerformClick();
            // Row 0 holds the header 品类名称 in cell 2 and row 1 holds the filtered 小麦. There is no
            // row 2, so the export holds only what the filtered list shows.
            var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(System.IO.File.OpenRead(file)).GetSheetAt(0);
            Assert.Equal("品类名称", sheet.GetRow(0).GetCell(2).StringCellValue);
            Assert.Equal("小麦", sheet.GetRow(1).GetCell(2).StringCellValue);
            Assert.Null(sheet.GetRow(2));
            System.IO.File.Delete(file);
            main.Close();
        }

        [Fact]
        public void 产品收获记录_list_shows_the_columns_of_the_users_stored_layout()
        {
            TestDb.Fresh();
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_gathering(productItemCode,productItemName,unit,Quantum) values('CP01','玉米','公斤',100)");
            // The user's zd_userconfig row picks the layout 收获单位 for this list, and that layout's
            // GridFormat JSON lists four columns. The grid must show their ValueName headers in
            // that order, followed by 编号, with the unit cell holding 公斤.
            DbHelperSQL.ExecuteSql("insert into zd_userconfig(userId,configKey,configValue) values('" + Pub.Class.UserInfo.yhid + "','产品收获记录','收获单位')");
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_app_set(ProjectName,GridFormat) values('收获单位','[{\"KeyName\":\"productCode\",\"ValueName\":\"编码\",\"ValueType\":\"String\",\"TextAlign\":\"left\"},{\"KeyName\":\"productName\",\"ValueName\":\"名称\",\"ValueType\":\"String\",\"TextAlign\":\"left\"},{\"KeyName\":\"num\",\"ValueName\":\"数量\",\"ValueType\":\"Decimal\",\"TextAlign\":\"right\"},{\"KeyName\":\"unit\",\"ValueName\":\"单位\",\"ValueType\":\"String\",\"TextAlign\":\"center\"}]')");
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<frm产品收获记录列表>(main, "家庭农场", "产品收获记录");
            DataGridView grid = Grid(list);
            Assert.Equal(new[] { "编码", "名称", "数量", "单位", "编号" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
            Assert.Equal("公斤", grid.Rows[0].Cells["unit"].Value);
            main.Close();
        }

        [Fact]
        public void 产品收获记录_detail_refuses_a_harvest_without_quantity()
        {
            TestDb.Fresh();
            AddProduct();
            var provider = new 产品收获记录数据提供();
            using (var detail = new frm产品收获记录详细窗体 { DataManage = provider, BaseData = provider.DefaultValue })
            {
                detail.Show();
                Application.DoEvents();
                // The product is chosen but the quantity is left empty. 确定 shows a box (answered
                // OK); the form must stay undisposed with no row saved.
                Control<ComboBox>(detail, "cmb收获产品名称").SelectedIndex = 1;
                Answer(DialogResult.OK);
                Control<Button>(detail, "btn确定").PerformClick();
                Assert.False(detail.IsDisposed);
                Assert.Equal(0, Count("select count(1) from zd_jtnc_gathering"));
            }
        }
    }
}
