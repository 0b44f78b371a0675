using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Pub.Class
{
    /// <summary>Excel files through NPOI.</summary>
    public class HelperNPOI
    {
        /// <summary>
        /// Asks where to save (the title is the file's name), then writes the grid's visible columns
        /// (header row, then each row's shown values) as an Excel (.xls) workbook.
        /// </summary>
        public void ExportToExcel(DataGridView grid, string title)
        {
            using (var dialog = new SaveFileDialog { Filter = "Excel 文件(*.xls)|*.xls", FileName = title + ".xls", Title = "导出Excel" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                ExportToExcel(grid, title, dialog.FileName);
            }
            MessageBox.Show("导出成功！", title);
        }

        /// <summary>Writes the grid's visible columns to the file as an Excel (.xls) workbook with one sheet named after the title.</summary>
        public void ExportToExcel(DataGridView grid, string title, string fileName)
        {
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(title);
            IRow header = sheet.CreateRow(0);
            int c = 0;
            foreach (DataGridViewColumn column in grid.Columns)
                if (column.Visible)
                    header.CreateCell(c++).SetCellValue(column.HeaderText);
            int r = 1;
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow)
                    continue;
                IRow line = sheet.CreateRow(r++);
                c = 0;
                foreach (DataGridViewColumn column in grid.Columns)
                    if (column.Visible)
                        line.CreateCell(c++).SetCellValue(row.Cells[column.Index].FormattedValue == null ? "" : row.Cells[column.Index].FormattedValue.ToString());
            }
            using (var file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(file);
        }
    }
}
