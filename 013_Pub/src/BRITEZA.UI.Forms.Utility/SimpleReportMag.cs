using System.Data;
using System.Windows.Forms;

namespace BRITEZA.UI.Forms.Utility
{
    /// <summary>A grid as a simple report: previewed in a window (no printer here), or exported to Excel.</summary>
    public static class SimpleReportMag
    {
        public static void PreviewReport(DataGridView grid)
        {
            PreviewReport(grid, grid.FindForm() == null ? "" : grid.FindForm().Text);
        }

        /// <summary>Shows the grid's visible columns and rows under the title.</summary>
        public static void PreviewReport(DataGridView grid, string title)
        {
            var table = new DataTable(title);
            foreach (DataGridViewColumn column in grid.Columns)
                if (column.Visible) table.Columns.Add(column.HeaderText);
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow) continue;
                DataRow line = table.NewRow();
                int i = 0;
                foreach (DataGridViewColumn column in grid.Columns)
                    if (column.Visible) line[i++] = row.Cells[column.Index].FormattedValue;
                table.Rows.Add(line);
            }
            using (var preview = new Form { Text = title + " - 打印预览", ClientSize = new System.Drawing.Size(800, 500), StartPosition = FormStartPosition.CenterParent })
            {
                preview.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table });
                preview.ShowDialog();
            }
        }

        public static void ReportExportExcel(DataGridView grid)
        {
            ReportExportExcel(grid, grid.FindForm() == null ? "" : grid.FindForm().Text);
        }

        /// <summary>Asks for the file, then writes the grid's visible columns as an Excel workbook.</summary>
        public static void ReportExportExcel(DataGridView grid, string title)
        {
            new Pub.Class.HelperNPOI().ExportToExcel(grid, title);
        }
    }
}
