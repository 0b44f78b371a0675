// Stands in for Microsoft.Office.Interop.Excel (Excel through COM): see Application.cs.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>A cell of a sheet (Cells[row, column]) and its value.</summary>
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row;
        private readonly int column;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        /// <summary>The cell at row and column (from 1), counted from this one.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, row - 1 + Convert.ToInt32(RowIndex), column - 1 + Convert.ToInt32(ColumnIndex)); }
            set { new Range(sheet, row - 1 + Convert.ToInt32(RowIndex), column - 1 + Convert.ToInt32(ColumnIndex)).Value2 = value; }
        }

        /// <summary>The value of the cell.</summary>
        public object Value2
        {
            get
            {
                Dictionary<int, object> values;
                object value = null;
                if (sheet.Values.TryGetValue(row, out values))
                    values.TryGetValue(column, out value);
                return value;
            }
            set
            {
                Dictionary<int, object> values;
                if (!sheet.Values.TryGetValue(row, out values))
                    sheet.Values[row] = values = new Dictionary<int, object>();
                values[column] = value;
            }
        }
    }
}
