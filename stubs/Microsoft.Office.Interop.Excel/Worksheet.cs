// Stands in for Microsoft.Office.Interop.Excel (Excel through COM): see Application.cs.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>A sheet: its cells, kept by row and column (from 1).</summary>
    public class Worksheet : _Worksheet
    {
        /// <summary>The values set, by row, then by column.</summary>
        internal readonly Dictionary<int, Dictionary<int, object>> Values = new Dictionary<int, Dictionary<int, object>>();

        public Worksheet()
        {
            Cells = new Range(this, 1, 1);
        }

        public string Name { get; set; }

        /// <summary>True once the sheet has been activated.</summary>
        public bool Active { get; private set; }

        public void Activate()
        {
            Active = true;
        }

        /// <summary>All the cells of the sheet; Cells[row, column] is one cell.</summary>
        public Range Cells { get; private set; }
    }
}
