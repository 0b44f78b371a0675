using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRITEZA.Tests
{
    /// <summary>The family farm folder's forms as the main window opens them.</summary>
    [Collection("db")]
    public class FamilyFarmTests
    {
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
            var page = new Uri(form.Url, UriKind.Absolute);
            Assert.True(page.IsFile);
            Assert.True(File.Exists(page.LocalPath.Split('?')[0]), page.LocalPath);
            main.Close();
        }
    }
}
