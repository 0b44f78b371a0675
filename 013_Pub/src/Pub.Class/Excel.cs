using System.Windows.Forms;

namespace Pub.Class
{
    /// <summary>
    /// Exports a grid as an Excel (.xls) workbook when made: with PromptBefore it asks where to save
    /// (the file named title + suffix), then writes the visible columns, or all columns when
    /// <c>allColumns</c>.
    /// </summary>
    public class Excel
    {
        public Excel(DataGridView grid, string title, EnumExcelExportType type, string suffix, bool allColumns)
        {
            using (var dialog = new SaveFileDialog { Filter = "Excel 文件(*.xls)|*.xls", FileName = title + suffix + ".xls", Title = "导出Excel" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                FileName = dialog.FileName;
            }
            var hidden = new System.Collections.Generic.List<DataGridViewColumn>();
            if (allColumns)
                foreach (DataGridViewColumn column in grid.Columns)
                    if (!column.Visible) { hidden.Add(column); column.Visible = true; }
            try
            {
                new HelperNPOI().ExportToExcel(grid, title, FileName);
            }
            finally
            {
                foreach (DataGridViewColumn column in hidden)
                    column.Visible = false;
            }
        }

        /// <summary>The file written; null when the user cancelled.</summary>
        public string FileName { get; private set; }
    }
}
