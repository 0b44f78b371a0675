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

        /// <summary>Whether the user may export the grid's data (set by the list).</summary>
        public bool IsExport数据权限 { get; set; }

        /// <summary>All rows of the list under its current query (every page), as the export writes them.</summary>
        public DataSet 分页信息AllData
        {
            get
            {
                var ds = new DataSet();
                BaseFormList list = FindForm() as BaseFormList;
                int count;
                if (list != null && list.DataManage != null)
                    ds.Tables.Add(list.DataManage.GetDataTable(list.WhereSql, list.OrderBy, 1, int.MaxValue, out count).Copy());
                else
                    ds.Tables.Add(((DataSource as DataTable) ?? ((DataSource as BindingSource)?.DataSource as DataTable) ?? new DataTable()).Copy());
                return ds;
            }
        }

        /// <summary>Asks where to save, then writes the table's rows under the headers of the grid's visible columns (one sheet, no groups) as an .xls file.</summary>
        public void Export带标头无Group(DataTable table)
        {
            Form form = FindForm();
            string title = form != null ? form.Text : Name;
            using (var dialog = new SaveFileDialog { Filter = "Excel 文件(*.xls)|*.xls", FileName = title + ".xls", Title = "导出Excel" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                var columns = new System.Collections.Generic.List<string>();
                var lines = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
                foreach (DataGridViewColumn column in Columns)
                    if (column.Visible) columns.Add(column.HeaderText);
                foreach (DataRow row in table.Rows)
                {
                    var cells = new System.Collections.Generic.List<string>();
                    foreach (DataGridViewColumn column in Columns)
                        if (column.Visible) cells.Add(table.Columns.Contains(column.DataPropertyName) ? Convert.ToString(row[column.DataPropertyName]) : "");
                    lines.Add(cells);
                }
                Pub.Class.HelperNPOI.Write(dialog.FileName, title, columns, lines);
            }
            MessageBox.Show("导出成功！", title);
        }

        /// <summary>Shows the statistics of the rows shown: their count and the total of each number column.</summary>
        public void DoClick报表统计()
        {
            var text = new System.Text.StringBuilder("记录数：" + Rows.Count);
            foreach (DataGridViewColumn column in Columns)
            {
                decimal sum = 0, value;
                bool numbers = Rows.Count > 0;
                foreach (DataGridViewRow row in Rows)
                    if (decimal.TryParse(Convert.ToString(row.Cells[column.Index].Value), out value)) sum += value; else numbers = false;
                if (numbers && column.Visible)
                    text.Append(Environment.NewLine + column.HeaderText + " 合计：" + sum);
            }
            MessageBox.Show(text.ToString(), "报表统计");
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

        /// <summary>How far the grid may be edited.</summary>
        public enum dgvEditType
        {
            OnlyNoEdit
        }

        public dgvEditType EditType { get; set; }

        public string Filter { get; set; }

        public string PrimaryColumnNames { get; set; }

        public object SelectService { get; set; }

        public DataGridViewSelectStyle SelectStyle { get; set; }

        public bool ShowCheckBox { get; set; }

        private DataRow totalRow;

        /// <summary>
        /// The total row under the bound table's rows: 合计 in the first shown text column and the sum of
        /// each shown column of decimals; none when the table has no rows. An earlier total row goes first.
        /// </summary>
        public void UpdateTotalRow()
        {
            DataTable table = DataSource as DataTable;
            if (table == null)
                return;
            if (totalRow != null && totalRow.Table == table && totalRow.RowState != DataRowState.Detached)
                table.Rows.Remove(totalRow);
            totalRow = null;
            if (table.Rows.Count == 0)
                return;
            DataRow total = table.NewRow();
            bool captioned = false;
            foreach (DataGridViewColumn column in Columns)
            {
                if (!column.Visible || !table.Columns.Contains(column.DataPropertyName))
                    continue;
                DataColumn data = table.Columns[column.DataPropertyName];
                if (data.DataType == typeof(decimal) || data.DataType == typeof(double) || data.DataType == typeof(float))
                    total[data] = table.Compute("sum([" + data.ColumnName + "])", "");
                else if (!captioned && data.DataType == typeof(string))
                {
                    total[data] = "合计";
                    captioned = true;
                }
            }
            table.Rows.Add(total);
            totalRow = total;
        }

        /// <summary>Numbers the rows (1, 2, …) in their headers.</summary>
        public void PutIndex()
        {
            foreach (DataGridViewRow row in Rows)
                if (!row.IsNewRow)
                    row.HeaderCell.Value = (row.Index + 1).ToString();
        }

        /// <summary>Exports the shown columns and rows to an Excel file the user picks (named after the form).</summary>
        public void ExportToExcel()
        {
            Form form = FindForm();
            new Pub.Class.HelperNPOI().ExportToExcel(this, form == null ? Name : form.Text);
        }
    }
}
