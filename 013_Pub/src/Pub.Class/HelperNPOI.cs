using System.Collections;
using System.Collections.Generic;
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

        /// <summary>
        /// Writes <paramref name="name"/>.xls: the headers, then one line per row. Each row has a list
        /// ContentObject of cells with ValueName.
        /// </summary>
        public bool Export<T>(string name, List<string> columns, List<T> rows)
        {
            var lines = new List<List<string>>();
            foreach (T row in rows)
            {
                var cells = new List<string>();
                foreach (object cell in (IEnumerable)typeof(T).GetProperty("ContentObject").GetValue(row, null))
                    cells.Add((string)cell.GetType().GetProperty("ValueName").GetValue(cell, null));
                lines.Add(cells);
            }
            return Write(name + ".xls", name, columns, lines);
        }

        /// <summary>Writes the grid's visible columns to the form's title .xls, on a sheet named <paramref name="sheet"/>.</summary>
        public bool ExportToExcel(DataGridView dgv, string sheet, string productCode, string settings)
        {
            var columns = new List<string>();
            var lines = new List<List<string>>();
            foreach (DataGridViewColumn column in dgv.Columns)
                if (column.Visible) columns.Add(column.HeaderText);
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                var cells = new List<string>();
                foreach (DataGridViewColumn column in dgv.Columns)
                    if (column.Visible) cells.Add(System.Convert.ToString(row.Cells[column.Index].FormattedValue));
                lines.Add(cells);
            }
            Form form = dgv.FindForm();
            return Write((form != null ? form.Text : sheet) + ".xls", sheet, columns, lines);
        }

        internal static bool Write(string file, string sheetName, List<string> columns, List<List<string>> lines)
        {
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(sheetName);
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
                header.CreateCell(i).SetCellValue(columns[i]);
            for (int r = 0; r < lines.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < lines[r].Count; i++)
                    row.CreateCell(i).SetCellValue(lines[r][i]);
            }
            using (var stream = new FileStream(file, FileMode.Create, FileAccess.Write))
                book.Write(stream);
            return true;
        }
    }
}
