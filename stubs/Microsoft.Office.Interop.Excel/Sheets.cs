// Stands in for Microsoft.Office.Interop.Excel (Excel through COM): see Application.cs.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The sheets of a workbook, by number (from 1) or by name.</summary>
    public class Sheets
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal void Add(Worksheet sheet)
        {
            sheets.Add(sheet);
        }

        public int Count
        {
            get { return sheets.Count; }
        }

        public Worksheet this[object Index]
        {
            get
            {
                if (Index is string)
                    return sheets.Find(s => s.Name == (string)Index);
                return sheets[System.Convert.ToInt32(Index) - 1];
            }
        }
    }
}
