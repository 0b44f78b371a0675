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
            DbHelperSQL.ExecuteSql("insert into zd_item(itemCode,itemName,itemClassCode,danWei) values('CP01','玉米','交易产品','公斤')");
        }

        [Fact]
        public void 产品收获记录_add_see_it_in_the_list_and_delete_it()
        {
            TestDb.Fresh();
            AddProduct();
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<frm产品收获记录列表>(main, "家庭农场", "产品收获记录");
            WhenModal(f =>
            {
                if (!(f is frm产品收获记录详细窗体)) return false;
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

            AnswerEach(DialogResult.Yes, 2);
            list.Controls.OfType<BaseNavigator>().Single().Controls.OfType<ToolStrip>().Single().Items["btnDelete"].PerformClick();
            Assert.Equal(0, Count("select count(1) from zd_jtnc_gathering"));
            Assert.Equal(0, grid.Rows.Count);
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
                Control<ComboBox>(detail, "cmb收获产品名称").SelectedIndex = 1;
                Answer(DialogResult.OK);
                Control<Button>(detail, "btn确定").PerformClick();
                Assert.False(detail.IsDisposed);
                Assert.Equal(0, Count("select count(1) from zd_jtnc_gathering"));
            }
        }
    }
}
