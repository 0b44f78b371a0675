// Stands in for Microsoft.Office.Interop.Excel (Excel through COM): see Application.cs.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>A workbook: its sheets; SaveAs writes their cells as tab-separated text.</summary>
    public class Workbook
    {
        private readonly Sheets worksheets = new Sheets();
        private readonly Workbooks owner;

        public Workbook()
        {
            worksheets.Add(new Worksheet { Name = "Sheet1" });
        }

        /// <summary>A workbook opened from a file (its cells are not read).</summary>
        internal Workbook(Workbooks owner, string fullName) : this()
        {
            this.owner = owner;
            FullName = fullName;
        }

        public string FullName { get; private set; }

        public object ActiveSheet
        {
            get { return worksheets[1]; }
        }

        public Sheets Worksheets
        {
            get { return worksheets; }
        }

        /// <summary>
        /// Writes the used cells of every sheet to the file, one line a row, cells separated by tabs
        /// (UTF-8); a sheet after the first starts after an empty line. The other arguments (file format …) are not read.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, object AccessMode = null, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            var text = new StringBuilder();
            for (int i = 1; i <= worksheets.Count; i++)
            {
                if (i > 1)
                    text.AppendLine();
                Dictionary<int, Dictionary<int, object>> cells = worksheets[i].Values;
                if (cells.Count == 0)
                    continue;
                int lastColumn = cells.Values.SelectMany(r => r.Keys).Max();
                for (int row = 1; row <= cells.Keys.Max(); row++)
                {
                    Dictionary<int, object> values;
                    cells.TryGetValue(row, out values);
                    var line = new string[lastColumn];
                    for (int column = 1; column <= lastColumn; column++)
                    {
                        object value = null;
                        if (values != null)
                            values.TryGetValue(column, out value);
                        line[column - 1] = value == null ? "" : value.ToString().Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");
                    }
                    text.AppendLine(string.Join("\t", line));
                }
            }
            File.WriteAllText(Filename.ToString(), text.ToString(), Encoding.UTF8);
        }

        /// <summary>Closes the workbook (what is not saved is lost).</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (owner != null)
                owner.Remove(this);
        }
    }
}
