using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace BRITEZA.Common
{
    /// <summary>
    /// Reads an Excel file (.xls or .xlsx) as the import forms query it:
    /// "select * from [Sheet$A1:R356] where Column is not null" — the range's first row names the
    /// columns, the rows below it are the data, and rows whose Column is empty are left out.
    /// </summary>
    public class ExcelHelper
    {
        private readonly IWorkbook book;

        /// <summary>Opens the file; throws when it is missing or not an Excel file.</summary>
        public ExcelHelper(string path)
        {
            using (FileStream fs = File.OpenRead(path))
                book = WorkbookFactory.Create(fs);
        }

        /// <summary>The query's rows as table <paramref name="table"/>; msg gets the error when it fails.</summary>
        public DataSet GetSourceData(string sql, string table, ref string msg)
        {
            DataSet ds = new DataSet();
            try
            {
                Match m = Regex.Match(sql, @"from\s+\[(?<sheet>[^$\]]+)\$(?<range>[^\]]*)\](\s+where\s+(?<col>\S+)\s+is\s+not\s+null)?", RegexOptions.IgnoreCase);
                if (!m.Success)
                    throw new ArgumentException("不能识别的查询：" + sql);
                ISheet sheet = book.GetSheet(m.Groups["sheet"].Value);
                if (sheet == null)
                    throw new ArgumentException("找不到工作表“" + m.Groups["sheet"].Value + "”");
                CellRangeAddress range = m.Groups["range"].Value == "" ? new CellRangeAddress(0, sheet.LastRowNum, 0, 255) : CellRangeAddress.ValueOf(m.Groups["range"].Value);

                DataTable dt = new DataTable(table);
                IRow header = sheet.GetRow(range.FirstRow);
                int lastCol = Math.Min(range.LastColumn, header == null ? -1 : header.LastCellNum - 1);
                for (int c = range.FirstColumn; c <= lastCol; c++)
                {
                    string name = Text(header.GetCell(c));
                    dt.Columns.Add(name == "" || dt.Columns.Contains(name) ? "F" + (c + 1) : name, typeof(string));
                }
                string col = m.Groups["col"].Value.Trim('[', ']');
                for (int r = range.FirstRow + 1; r <= Math.Min(range.LastRow, sheet.LastRowNum); r++)
                {
                    IRow row = sheet.GetRow(r);
                    DataRow dr = dt.NewRow();
                    bool empty = true;
                    for (int c = range.FirstColumn; c <= lastCol; c++)
                    {
                        string text = row == null ? "" : Text(row.GetCell(c));
                        if (text != "")
                        {
                            dr[c - range.FirstColumn] = text;
                            empty = false;
                        }
                    }
                    if (empty || (col != "" && dr[col] == DBNull.Value))
                        continue;
                    dt.Rows.Add(dr);
                }
                ds.Tables.Add(dt);
            }
            catch (Exception ex)
            {
                msg = ex.Message;
            }
            return ds;
        }

        private static string Text(ICell cell)
        {
            if (cell == null)
                return "";
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(cell) ? cell.DateCellValue.ToString() : cell.NumericCellValue.ToString();
                case CellType.Boolean:
                    return cell.BooleanCellValue.ToString();
                case CellType.String:
                    return cell.StringCellValue.Trim();
                default:
                    return "";
            }
        }
    }
}
