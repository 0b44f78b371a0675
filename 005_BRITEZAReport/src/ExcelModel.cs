using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;

namespace BRITEZA.Report
{
    /// <summary>Writes a statement for Excel: a tab-separated sheet (title, the other values, then the rows).</summary>
    public class ExcelModel
    {
        public string Group { get; set; }
        public string Template { get; set; }
        public string OutPath { get; set; }
        public DataTable DataSource { get; set; }
        public List<转分录.Account> Accounts { get; set; }
        public string FormuleFile { get; set; }
        public DateTime FormuleDate { get; set; }

        /// <summary>The rows of the summary: those of the data source.</summary>
        public int SummaryRows
        {
            get { return DataSource == null ? 0 : DataSource.Rows.Count; }
        }

        /// <summary>Writes summaryRows rows from sheet row firstRow, columns up to lastColumn; the title first, then each "value" of others.</summary>
        public void ExportToSummaryExcel(int summaryRows, int firstRow, int lastColumn, string title, IEnumerable others)
        {
            if (string.IsNullOrEmpty(OutPath))
                return;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(title);
            int line = 1;
            foreach (object other in others)
            {
                sb.AppendLine(Convert.ToString(TypeDescriptor.GetProperties(other)["value"].GetValue(other)));
                line++;
            }
            for (; line < firstRow - 1; line++)
                sb.AppendLine();
            List<string> header = new List<string>();
            for (int c = 0; c < DataSource.Columns.Count && c < lastColumn; c++)
                header.Add(DataSource.Columns[c].ColumnName);
            sb.AppendLine(string.Join("\t", header.ToArray()));
            for (int r = 0; r < summaryRows && r < DataSource.Rows.Count; r++)
            {
                List<string> cells = new List<string>();
                for (int c = 0; c < DataSource.Columns.Count && c < lastColumn; c++)
                    cells.Add(Convert.ToString(DataSource.Rows[r][c]));
                sb.AppendLine(string.Join("\t", cells.ToArray()));
            }
            File.WriteAllText(OutPath, sb.ToString(), new UTF8Encoding(true));
        }
    }
}
