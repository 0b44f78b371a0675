/*
 * Exercises the 固定资产 forms opened from the main window. Assets are entered through the detail form
 * that the navigator's btnAdd opens, stored in zd_item with item class Asset and code 0001 for the
 * first one, then listed in the grid and deleted through the navigator. The detail form must
 * refuse an empty name and a name another asset already has, yet accept an asset saved again under
 * its own name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.UI.Forms.家庭农场;
using Pub.Controls;
using Xunit;
using static BRITEZA.Tests.FamilyFarmTests;
using static BRITEZA.Tests.FormsFrameworkTests;

namespace BRITEZA.Tests
{
    /// <summary>The fixed assets (家庭农场 → 固定资产): adding, numbering, listing and deleting them, and the names the detail form refuses.</summary>
    [Collection("db")]
    public class FixedAssetTests
    {
        private static ToolStripItem NavButton(Form list, string name)
        {
            // The list must hold exactly one BaseNavigator with exactly one ToolStrip; the item is
            // looked up by name in that ToolStrip.
            return list.Controls.OfType<BaseNavigator>().Single().Controls.OfType<ToolStrip>().Single().Items[name];
        }

        /// <summary>Adds an asset through the detail form opened by the list's 新增; true when the form closed saved.</summary>
        private static bool AddAsset(frm固定资产列表 list, string name)
        {
            bool saved = false;
            WhenModal(f =>
            {
                if (!(f is frm固定资产明细窗体)) return false;
                Control<TextBox>(f, "tbXMMXMC").Text = name;
                Control<TextBox>(f, "txt规格").Text = "50马力";
                Control<TextBox>(f, "txt价格").Text = "38000";
                Control<Button>(f, "btnQD").PerformClick();
                // A DialogResult of OK after 确定 counts as saved; otherwise btnGB is clicked before
                // the handler returns.
                saved = f.DialogResult == DialogResult.OK;
                if (!saved) Control<Button>(f, "btnGB").PerformClick();
                return true;
            });
            NavButton(list, "btnAdd").PerformClick();
            return saved;
        }

        [Fact]
        public void 固定资产_adds_lists_and_deletes_an_asset_from_the_menu()
        {
            TestDb.Fresh();
            // The check below expects the new asset's code to be 0001 even though zd_item already
            // holds the item C01.
            Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("insert into zd_item(itemCode,itemName,itemClassCode) values('C01','复合肥','01')");
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<frm固定资产列表>(main, "家庭农场", "固定资产");
            Assert.True(AddAsset(list, "拖拉机"));
            Assert.Equal(1, Count("select count(1) from zd_item where itemClassCode='Asset' and itemName='拖拉机' and guiGe='50马力' and price=38000 and itemCode='0001'"));
            DataGridView grid = Grid(list);
            Assert.Equal("拖拉机", grid.Rows.Cast<DataGridViewRow>().Single().Cells["itemName"].Value);

            // Yes answers the delete confirmation; afterwards the grid is empty and no Asset row
            // remains.
            Answer(DialogResult.Yes);
            NavButton(list, "btnDelete").PerformClick();
            Assert.Equal(0, grid.Rows.Count);
            Assert.Equal(0, Count("select count(1) from zd_item where itemClassCode='Asset'"));
        }

        [Fact]
        public void 固定资产_refuses_an_empty_name_and_a_name_already_used()
        {
            TestDb.Fresh();
            var main = new BRITEZA.UI.Forms.公用.frmMain();
            var list = OpenFromMenu<frm固定资产列表>(main, "家庭农场", "固定资产");
            // The empty name is refused with a box answered OK. The second 拖拉机 is refused as
            // already used, so zd_item keeps one row.
            Answer(DialogResult.OK);
            Assert.False(AddAsset(list, ""));
            Assert.True(AddAsset(list, "拖拉机"));
            Answer(DialogResult.OK);
            Assert.False(AddAsset(list, "拖拉机"));
            Assert.Equal(1, Count("select count(1) from zd_item"));

            // The asset itself saved again under its own name passes.
            bool saved = false;
            WhenModal(f =>
            {
                if (!(f is frm固定资产明细窗体)) return false;
                Control<Button>(f, "btnQD").PerformClick();
                saved = f.DialogResult == DialogResult.OK;
                return true;
            });
            // btnEdit opens the detail of the current asset, 拖拉机, and 确定 with nothing changed must
            // close the form with OK.
            NavButton(list, "btnEdit").PerformClick();
            Assert.True(saved);
        }
    }
}
