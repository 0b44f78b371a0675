using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Pub.Controls.DataGridViewHelper
{
    /// <summary>The grid of the list forms: a DataGridView that knows its page size and its current record.</summary>
    public class DataGridViewEx : Pub.Class.UcDataGridView
    {
        public DataGridViewEx()
        {
            ContextMenuStrip = new ContextMenuStrip();
            var delete = new ToolStripMenuItem("删除(&D)") { Name = "删除(&D)" };
            delete.Click += (s, e) => (FindForm() as BaseFormList)?.DeleteCurrent();
            ContextMenuStrip.Items.Add(delete);
        }

        public DataGridViewEx(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>
        /// After the DataSourceChanged handlers, which may add columns to the bound table (a flag
        /// column read per row): a designed column left unbound that now finds its column there
        /// shows that column's values.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            DataTable table = DataSource as DataTable;
            if (table == null)
                return;
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.IsDataBound || !table.Columns.Contains(column.DataPropertyName))
                    continue;
                foreach (DataGridViewRow row in Rows)
                {
                    DataRowView view = row.DataBoundItem as DataRowView;
                    if (view != null)
                        row.Cells[column.Index].Value = view[column.DataPropertyName];
                }
            }
        }

        /// <summary>Alignment of the column headers.</summary>
        public ContentAlignment ColHeaderAlign
        {
            get { return ColumnHeadersDefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter; }
            set { ColumnHeadersDefaultCellStyle.Alignment = value == ContentAlignment.MiddleLeft ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleCenter; }
        }

        public bool HideMouseRow { get; set; }

        /// <summary>The fields the grid shows, by name (empty: its columns).</summary>
        public System.Collections.Generic.List<string> DisplayFields { get; } = new System.Collections.Generic.List<string>();

        public bool HideSelection { get; set; }

        /// <summary>No columns are made from the data source: only the designed ones show.</summary>
        public bool 不可增加列 { get { return !AutoGenerateColumns; } set { AutoGenerateColumns = !value; } }

        /// <summary>Rows on one page; 0 leaves it to the navigator.</summary>
        public int 每页显示条数 { get; set; }

        /// <summary>Rows on one page (每页显示条数).</summary>
        public int PageSize { get { return 每页显示条数; } set { 每页显示条数 = value; } }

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

        /// <summary>Row and column of the cell the tip (and the context menu) is for.</summary>
        public void SetTipCoord(int row, int column)
        {
            if (row >= 0 && column >= 0 && row < Rows.Count && column < Columns.Count)
                CurrentCell = Rows[row].Cells[column];
        }

        /// <summary>Commits the cell being edited; false when the grid refuses the value.</summary>
        public bool ValidateControls(bool endEdit)
        {
            return !IsCurrentCellInEditMode || !endEdit || EndEdit();
        }

        /// <summary>Ends the current edit of the grid and of its row.</summary>
        public bool EndCurEdit()
        {
            return EndEdit();
        }

        /// <summary>The data names (or, <paramref name="header"/>, the header texts) of the columns (only the visible ones unless <paramref name="all"/>).</summary>
        public System.Collections.Generic.List<string> GetListColumnName(bool header, bool all)
        {
            var names = new System.Collections.Generic.List<string>();
            foreach (DataGridViewColumn column in Columns)
                if (all || column.Visible)
                    names.Add(header ? column.HeaderText : (string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName));
            return names;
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
