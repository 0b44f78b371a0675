/*
 * Drives the technician roster form the way a user would, against a fresh database. The first test
 * adds a technician through the detail dialog, edits the same row, then exports the grid and reads
 * the .xls back with NPOI. The second test opens the detail form directly and checks that an empty
 * name leaves the form open and the table empty. In both tests, each dialog handler is registered
 * with WhenModal before the click that opens the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.UI.Forms.技术员名册;
using Xunit;
using static BRITEZA.Tests.FormsFrameworkTests;

namespace BRITEZA.Tests
{
    /// <summary>The technician roster (技术员名册) as the main window opens it, down to Tt_Technician.</summary>
    [Collection("db")]
    public class TechnicianTests
    {
        /// <summary>新增 opens 技术员维护; 确认 adds the technician to the roster; 修改 changes it; 导出 writes the roster as an Excel sheet.</summary>
        [Fact]
        public void 技术员_AddedEditedAndExported()
        {
            // The new database file leaves Tt_Technician empty, which is why the Single() calls
            // below can expect exactly one row.
            TestDb.Fresh();
            using (var roster = new frm技术员名册导出())
            {
                roster.Show();
                // Lets the shown roster process its pending messages, such as loading the grid,
                // before any button is clicked.
                Application.DoEvents();
                WhenModal(f =>
                {
                    // Returning false leaves any other modal form to other handlers, so only the
                    // detail dialog is filled in.
                    if (!(f is frm技术员维护)) return false;
                    Control<TextBox>(f, "txt技术员名称").Text = "王农技";
                    Control<TextBox>(f, "txt工作单位").Text = "农技站";
                    Control<ComboBox>(f, "drp性别").SelectedValue = 2;
                    Control<Button>(f, "btn确认").PerformClick();
                    return true;
                });
                roster.Controls.OfType<ToolStrip>().Single(t => t.Items.Count > 0).Items["tsb新增"].PerformClick();
                DataGridView grid = Grid(roster);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("王农技", row.Cells["coltechnicianName"].Value);
                // The 2 set as SelectedValue on drp性别 comes back in colpersionSex; the test
                // converts it to long so the comparison does not depend on the cell's stored
                // numeric type.
                Assert.Equal(2L, Convert.ToInt64(row.Cells["colpersionSex"].Value));

                WhenModal(f =>
                {
                    if (!(f is frm技术员维护)) return false;
                    // Matching the existing name confirms that 修改 opened the dialog filled with
                    // the selected row rather than a blank one.
                    if (Control<TextBox>(f, "txt技术员名称").Text != "王农技") return false;
                    Control<TextBox>(f, "txt联系电话").Text = "5550001";
                    Control<Button>(f, "btn确认").PerformClick();
                    return true;
                });
                roster.Controls.OfType<ToolStrip>().Single(t => t.Items.Count > 0).Items["tsb修改"].PerformClick();
                // The grid still holds a single row, so the edit changed the existing technician
                // instead of adding a second one.
                Assert.Equal("5550001", grid.Rows.Cast<DataGridViewRow>().Single().Cells["colmobilePhone"].Value);

                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "briteza-roster-" + Guid.NewGuid().ToString("N") + ".xls");
                roster.Export(file);
                using (var fs = System.IO.File.OpenRead(file))
                {
                    var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheet("技术员名册");
                    // Row 0 of the sheet holds the column headers and row 1 holds the first
                    // technician.
                    Assert.Equal("技术员名称", sheet.GetRow(0).GetCell(0).StringCellValue);
                    Assert.Equal("王农技", sheet.GetRow(1).GetCell(0).StringCellValue);
                }
            }
        }

        /// <summary>A technician without a name is refused and nothing is written.</summary>
        [Fact]
        public void 技术员_EmptyNameIsRefused()
        {
            TestDb.Fresh();
            using (var detail = new frm技术员维护())
            {
                detail.Show();
                Application.DoEvents();
                // Prepares the OK answer for the message box that the refusal raises, so the click
                // below does not block.
                Answer(DialogResult.OK);
                Control<Button>(detail, "btn确认").PerformClick();
                // A refused save keeps the form open, so it is not disposed.
                Assert.False(detail.IsDisposed);
                Assert.Equal(0, Convert.ToInt32(Maticsoft.DBUtility.DbHelperSQL.GetSingle("select count(1) from Tt_Technician")));
            }
        }
    }
}
