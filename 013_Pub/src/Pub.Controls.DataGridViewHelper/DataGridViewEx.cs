using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Pub.Controls.DataGridViewHelper
{
    /// <summary>The grid of the list forms: a DataGridView that knows its page size and its current record.</summary>
    public class DataGridViewEx : DataGridView
    {
        public DataGridViewEx()
        {
        }

        public DataGridViewEx(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>Alignment of the column headers.</summary>
        public ContentAlignment ColHeaderAlign
        {
            get { return ColumnHeadersDefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter; }
            set { ColumnHeadersDefaultCellStyle.Alignment = value == ContentAlignment.MiddleLeft ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleCenter; }
        }

        public bool HideMouseRow { get; set; }

        public bool HideSelection { get; set; }

        /// <summary>No columns are made from the data source: only the designed ones show.</summary>
        public bool 不可增加列 { get { return !AutoGenerateColumns; } set { AutoGenerateColumns = !value; } }

        /// <summary>Rows on one page; 0 leaves it to the navigator.</summary>
        public int 每页显示条数 { get; set; }

        /// <summary>The page shown (from 1) when a pager pages the grid.</summary>
        public int CurrentPageIndex { get; set; }

        /// <summary>The pager control that pages the grid (none: all rows show).</summary>
        public object PagerControl { get; set; }

        public object Pagination { get; set; }

        /// <summary>The condition of the rows shown.</summary>
        public object QueryCondition { get; set; }

        /// <summary>The item bound to the current row (a DataRowView for a DataTable), or null.</summary>
        [Browsable(false)]
        public object CurrentRecord
        {
            get { return CurrentRow == null ? null : CurrentRow.DataBoundItem; }
        }

        /// <summary>The int value of the column in the current row, or null when there is no row or no number.</summary>
        public int? GetSelectRowIdentity(string col)
        {
            if (CurrentRow == null || !Columns.Contains(col))
                return null;
            object value = CurrentRow.Cells[col].Value;
            int id;
            if (value == null || value == DBNull.Value || !int.TryParse(value.ToString(), out id))
                return null;
            return id;
        }
    }
}
