/*
 * Checks that print templates made in the designer survive a save and open. Items placed on a
 * ucWorkSpace are saved to a .ptl file in the temp folder and opened by frm单据打印设计器. The opened
 * workspace is then read from the designer's private field to compare size, grid flag, and each
 * item's id, text, place, size and border. Two more tests check that an opened template keeps its
 * background in the preview, and that the preview fills bracketed field names in item text from
 * the first row of a DataSet.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using BRITEZA.TemplateDesginer;
using Xunit;

namespace BRITEZA.Tests
{
    public class TemplateDesignerTests
    {
        /// <summary>
        /// Field names inside the text are written in square brackets, as the preview test fills
        /// them.
        /// </summary>
        private static ucPrintItem Item(string clientId, string text)
        {
            return new ucPrintItem { ClientID = clientId, Text = text };
        }

        [Fact]
        public void SavedTemplateOpensAgainWithItsItemsInPlace()
        {
            var workSpace = new ucWorkSpace { Width = 600, Height = 250, ShowGrid = true };
            // Items are added in order, so DisplayControls[1] is the company item that is then
            // moved, sized and bordered.
            workSpace.GenerateSelectedDisplayControl(Item("title", "收款收据"));
            workSpace.GenerateSelectedDisplayControl(Item("company", "[companyName]"));
            workSpace.DisplayControls[1].Location = new Point(120, 80);
            workSpace.DisplayControls[1].Size = new Size(160, 30);
            workSpace.DisplayControls[1].strBorderWidth = "1";
            string file = Path.Combine(Path.GetTempPath(), "收据模板.ptl");
            workSpace.Save(file);

            var designer = new frm单据打印设计器 { 模式 = enum工作区模式.模板编辑模式 };
            Assert.True(designer.Open(file));
            // ucWorkSpace1 is a non-public instance field of the designer, so reflection is the
            // only way to reach the workspace it opened.
            var opened = (ucWorkSpace)typeof(frm单据打印设计器).GetField("ucWorkSpace1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(designer);
            // The name is the file name without its extension: 收据模板.ptl gives 收据模板.
            Assert.Equal("收据模板", opened.TemplateName);
            Assert.Equal(new Size(600, 250), opened.Size);
            Assert.True(opened.ShowGrid);
            Assert.Equal(2, opened.DisplayControls.Count);
            Assert.Equal("title", opened.DisplayControls[0].ClientID);
            Assert.Equal("[companyName]", opened.DisplayControls[1].Text);
            Assert.Equal(new Point(120, 80), opened.DisplayControls[1].Location);
            Assert.Equal(new Size(160, 30), opened.DisplayControls[1].Size);
            Assert.Equal("1", opened.DisplayControls[1].strBorderWidth);
            // The two items keep the distinct ids title and company after opening, so no duplicate
            // is found.
            Assert.False(opened.HasSameClientID());
        }

        [Fact]
        public void OpenedTemplatePreviewsWithItsBackgroundImage()
        {
            // The odd 30×20 bitmap size is what identifies the same image after saving and
            // opening.
            var workSpace = new ucWorkSpace { Width = 300, Height = 200, BackgroundImage = new Bitmap(30, 20) };
            string file = Path.Combine(Path.GetTempPath(), "背景模板.ptl");
            workSpace.Save(file);
            var designer = new frm单据打印设计器 { 模式 = enum工作区模式.模板编辑模式 };
            designer.Open(file);
            Image shown = null;
            FormsFrameworkTests.WhenModal(f =>
            {
                var preview = f.Controls.OfType<UC单据报表预览>().SingleOrDefault();
                if (preview == null) return false;
                shown = preview.ucWorkSpace1.BackgroundImage;
                f.Close();
                return true;
            });
            // PrintView opens the preview as a modal form; the handler above keeps its background
            // image and closes it.
            designer.PrintView(null);
            Assert.Equal(new Size(30, 20), shown.Size);
        }

        [Fact]
        public void PreviewHandsTheDataSourceValuesToTheItems()
        {
            var item = Item("company", "单位：[companyName] [years]年 [nothing]");
            var preview = new UC单据报表预览();
            // The preview gets a clone, and the check below shows that filling it leaves the
            // original item's text as typed.
            preview.ucWorkSpace1.DisplayItems = new[] { (ucPrintItem)item.Clone() };
            var table = new DataTable();
            table.Columns.Add("companyName");
            table.Columns.Add("years");
            table.Rows.Add("红星村", "2026");
            var data = new DataSet();
            data.Tables.Add(table);

            preview.ucWorkSpace1.SetDataSource(data);
            // [nothing] has no matching column and stays as written.
            Assert.Equal("单位：红星村 2026年 [nothing]", preview.ucWorkSpace1.DisplayControls[0].Text);
            Assert.Equal("单位：[companyName] [years]年 [nothing]", item.Text);

            // The second fill shows 新华村, so values are taken from the template text and not from
            // the already filled text, where 红星村 would no longer match [companyName].
            table.Rows[0]["companyName"] = "新华村";
            preview.ucWorkSpace1.SetDataSource(data);
            Assert.Equal("单位：新华村 2026年 [nothing]", preview.ucWorkSpace1.DisplayControls[0].Text);
        }
    }
}
