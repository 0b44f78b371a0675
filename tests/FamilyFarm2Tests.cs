using System.Linq;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;
using static BRITEZA.Tests.FamilyFarmTests;
using static BRITEZA.Tests.FormsFrameworkTests;

namespace BRITEZA.Tests
{
    /// <summary>The family farm forms of the second pass, as the main window opens them.</summary>
    [Collection("db")]
    public class FamilyFarm2Tests
    {
        [Fact]
        public void 产品销售记录_lists_and_deletes_the_selected_sale()
        {
            TestDb.Fresh();
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_production(productName,num,price,zongjine,billTime) values('大米',3,2.5,7.5,'2026-12-01')");
            DbHelperSQL.ExecuteSql("insert into zd_jtnc_production(productName,num,price,zongjine,billTime) values('玉米',1,2,2,'2026-12-02')");
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<BRITEZA.UI.Forms.家庭农场.产品销售记录.frm产品销售记录列表>(main, "家庭农场", "产品销售记录");
            DataGridView grid = Grid(list);
            Assert.Equal(2, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Answer(DialogResult.Yes);
            Tool(list, "tsb删除").PerformClick();
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(1, Count("select count(1) from zd_jtnc_production"));
            Assert.Equal(1, Count("select count(1) from zd_jtnc_production where productName='" + grid.Rows[0].Cells["productName"].Value + "'"));
        }
    }
}
