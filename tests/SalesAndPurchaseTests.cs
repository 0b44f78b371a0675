/*
 * Drives the family-farm sales list and purchase list through the main window's menu against a
 * fresh database file for each test. Each test seeds rows with plain SQL, clicks the list's tool
 * buttons, and checks both the grid and the table. Any dialog a click opens is handled by a
 * WhenModal handler registered before that click, because the modal dialog is open while the click
 * runs. The print test nests handlers: the page-setup dialog's handler registers the handler for
 * the next dialog before it clicks OK.
 */
using System.Linq;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;
using static BRITEZA.Tests.FamilyFarmTests;
using static BRITEZA.Tests.FormsFrameworkTests;

namespace BRITEZA.Tests
{
    /// <summary>The family farm forms 产品销售记录 and 生产资料采购, as the main window opens them.</summary>
    [Collection("db")]
    public class SalesAndPurchaseTests
    {
        [Fact]
        public void 产品销售记录_lists_and_deletes_the_selected_sale()
        {
            // A new database file per test means the counts below see only the rows inserted here.
            TestDb.Fresh();
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_production(productName,num,price,zongjine,billTime) values('大米',3,2.5,7.5,'2026-12-01')");
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_production(productName,num,price,zongjine,billTime) values('玉米',1,2,2,'2026-12-02')");
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<BRITEZA.UI.Forms.家庭农场.产品销售记录.frm产品销售记录列表>(main, "家庭农场", "产品销售记录");
            DataGridView grid = Grid(list);
            Assert.Equal(2, grid.Rows.Count);
            // Making the second row current chooses the sale the delete button acts on.
            // Answer(DialogResult.Yes) comes before the click so a reply is ready when the delete
            // asks.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Answer(DialogResult.Yes);
            Tool(list, "tsb删除").PerformClick();
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(1, Count("select count(1) from zd_jtnc_production"));
            // The name is read from the grid's one remaining row and must match the table's
            // remaining row, which ties grid and table together without assuming their order.
            Assert.Equal(1, Count("select count(1) from zd_jtnc_production where productName='" + grid.Rows[0].Cells["productName"].Value + "'"));
        }

        [Fact]
        public void 产品销售记录_prints_and_exports_the_list()
        {
            TestDb.Fresh();
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_production(productName,num,price,zongjine,billTime) values('大米',3,2.5,7.5,'2026-12-01')");
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<BRITEZA.UI.Forms.家庭农场.产品销售记录.frm产品销售记录列表>(main, "家庭农场", "产品销售记录");
            // The nested handler sets printed, and it is checked only after the print click has
            // returned.
            object printed = null;
            WhenModal(f =>
            {
                if (!(f is BRITEZA.UI.Forms.家庭农场.产品收获记录.frm页面设置模态)) return false;
                // This inner handler is registered while the page-setup dialog is open, so it
                // waits for the next dialog. It passes over forms without a TabControl and reads
                // productName from the DataTable behind the first tab's grid.
                WhenModal(p =>
                {
                    var pages = p.Controls.OfType<TabControl>().SingleOrDefault();
                    if (pages == null) return false;
                    printed = ((System.Data.DataTable)pages.TabPages[0].Controls.OfType<DataGridView>().Single().DataSource).Rows[0]["productName"];
                    p.Close();
                    return true;
                });
                // BeginInvoke posts the OK click to the dialog's message loop, so it runs after
                // this handler has returned.
                f.BeginInvoke(new System.Action(() => Control<Button>(f, "btn确定").PerformClick()));
                return true;
            });
            Tool(list, "tsb打印").PerformClick();
            Assert.Equal("大米", printed);

            // A GUID in the name keeps runs from sharing a file, and the file is deleted once the
            // sheet has been read.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "briteza-sales-" + System.Guid.NewGuid().ToString("N") + ".xls");
            WhenModal(f =>
            {
                // Skipping the main window leaves the dialog shown by the export. Its file-name
                // combo box is found by default text starting with 产品销售记录 and replaced with the
                // temp path before Save.
                if (f is BRITEZA.UI.Forms.公用.frmMain) return false;
                HarvestTests.All(f).OfType<ComboBox>().Single(c => c.Text.StartsWith("产品销售记录")).Text = file;
                HarvestTests.All(f).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                return true;
            });
            Tool(list, "tsb导出Excel").PerformClick();
            var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(System.IO.File.OpenRead(file)).GetSheetAt(0);
            // Row index 1 is the first row after row 0 of the first sheet, and cell index 3 is
            // where the exported productName must land.
            Assert.Equal("大米", sheet.GetRow(1).GetCell(3).StringCellValue);
            System.IO.File.Delete(file);
            main.Close();
        }
    
        [Fact]
        public void 生产资料采购_adds_a_purchase_through_the_detail_form()
        {
            TestDb.Fresh();
            DbHelperSQL.ExecuteSql("insert into zd_item(itemCode,itemName,guiGe,danWei) values('C01','复合肥','50kg','袋')");
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<BRITEZA.UI.Forms.家庭农场.生产资料采购.frm生产资料采购列表>(main, "家庭农场", "生产资料采购");
            string priceOfNoQuantity = null;
            WhenModal(f =>
            {
                if (!(f is BRITEZA.UI.Forms.家庭农场.生产资料采购.frm生产资料采购详细窗体)) return false;
                // An amount typed while the quantity is still 0 leaves the price as typed.
                Control<TextBox>(f, "txt单价").Text = "2.5";
                Control<TextBox>(f, "txt金额").Text = "10";
                // Setting Text does not move focus, so the Leave handler would never run on its
                // own; it is called through reflection instead.
                ReportFunctionTests.Invoke(f, f.GetType(), "txt金额_Leave", null, System.EventArgs.Empty);
                priceOfNoQuantity = Control<TextBox>(f, "txt单价").Text;
                // Next the form is filled for real: the first entry of cmb产品往来 must be the seeded
                // C01 item for the table check below to pass.
                Control<ComboBox>(f, "cmb产品往来").SelectedIndex = 0;
                Control<TextBox>(f, "txt数量").Text = "4";
                Control<TextBox>(f, "txt单价").Text = "2.5";
                Control<TextBox>(f, "txt金额").Text = "10";
                Control<Button>(f, "btn确定").PerformClick();
                return true;
            });
            // AddNew opens the detail form, which the handler above fills and confirms.
            list.AddNew();
            Assert.Equal("2.5", priceOfNoQuantity);
            // The row must carry the code, name and unit of the picked zd_item row, with 金额 10 =
            // 数量 4 × 单价 2.5.
            Assert.Equal(1, Count("select count(1) from cj_产_采购_生产资料 where 采购品编码='C01' and 采购品名称='复合肥' and 计量单位='袋' and 金额=10 and 数量=4"));
            Assert.Equal("复合肥", Grid(list).Rows[0].Cells["productName"].Value);
        }
    }
}
