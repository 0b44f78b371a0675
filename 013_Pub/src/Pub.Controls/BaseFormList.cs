using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pub.Controls.DataGridViewHelper;
using Pub.Core.BaseClass;
using Pub.Core.Enums;
using Pub.Core.Interfaces;

namespace Pub.Controls
{
    /// <summary>
    /// A list form: pages the rows of its data provider into its grid, adds and edits records through its
    /// detail form and deletes them through the provider. It finds the grid and the navigator among the
    /// controls the subclass placed.
    /// </summary>
    public class BaseFormList : Form
    {
        private DataGridView grid;
        private BaseNavigator navigator;
        private bool dataLoaded;

        /// <summary>Raised after a record was added, changed or deleted; the list reads its page again.</summary>
        public EventHandler DataChanged;

        protected ToolStripButton tsb_BatchDel;
        protected ToolStripButton tsb_Del = new ToolStripButton("删除(&D)");
        protected IComponent _NavPanel;
        protected IComponent ts_btnHelp;
        protected DataRowView m_select;

        /// <summary>The operations the user may run on the list (the tool bar's captions).</summary>
        protected string queryRight = "查询,刷新,打印,导出Excel,删除,关闭";

        /// <summary>The tool bar's delete button (its caption is the right that delete needs).</summary>
        protected ToolStripButton tsb删除 = new ToolStripButton("删除") { Name = "tsb删除" };

        public BaseFormList()
        {
            CurrentPage = 1;
            PageCount = 1;
            WhereSql = "";
            OrderBy = "";
            DataChanged = (s, e) => ReloadData();
        }

        /// <summary>The data provider of the list.</summary>
        public IDataManage DataManage { get; set; }

        /// <summary>Makes the detail form that adds and edits a record; null for a list without one.</summary>
        public Func<BaseFormDetail> DetailForm { get; set; }

        /// <summary>Makes the search form of the list (query); null for a list without one.</summary>
        public Func<BaseFormSearch> SearchForm { get; set; }

        /// <summary>The binding source the grid shows the page through (a BLL's), or null: the grid shows the table.</summary>
        public BindingSource DefaultBindingSource { get; set; }

        /// <summary>True while the window loads for the first time (set by the form).</summary>
        protected bool bl窗体第一次加载;

        /// <summary>The form's special-business settings (XML), as the export reads them.</summary>
        protected string SO_Set;

        protected ToolStripStatusLabel tssl记录数 = new ToolStripStatusLabel();

        protected ToolStripButton tspbtnFilter = new ToolStripButton();

        /// <summary>The search the provider gets.</summary>
        public string WhereSql { get; set; }

        /// <summary>The order the provider gets.</summary>
        public string OrderBy { get; set; }

        public bool Show成员查询条件 { get; set; }

        public int CurrentPage { get; private set; }

        public int PageCount { get; private set; }

        public int RecordCount { get; private set; }

        public EPerForm PerFormName { get; set; }

        /// <summary>Rows on a page: the grid's 每页显示条数, else the navigator's PageSize, else 20.</summary>
        public int PageSize
        {
            get
            {
                var ex = grid as DataGridViewEx;
                if (ex != null && ex.每页显示条数 > 0) return ex.每页显示条数;
                if (navigator != null && navigator.PageSize > 0) return navigator.PageSize;
                return 20;
            }
        }

        /// <summary>Finds the grid and the navigator and joins them to the list.</summary>
        public void FormLoadMethod()
        {
            if (navigator == null)
            {
                navigator = Find<BaseNavigator>(Controls);
                if (navigator != null)
                {
                    navigator.Owner = this;
                    tsb_Del = navigator.DeleteButton;
                }
            }
            if (grid == null)
            {
                grid = (navigator != null ? navigator.GridControl : null) ?? Find<DataGridViewEx>(Controls) ?? Find<DataGridView>(Controls);
                if (grid != null)
                {
                    grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) UpdateCurrent(); };
                    // a grid with designed columns shows only those (also where the list binds its own table)
                    if (grid.Columns.Count > 0)
                        grid.AutoGenerateColumns = false;
                }
            }
        }

        private static T Find<T>(Control.ControlCollection controls) where T : Control
        {
            foreach (Control c in controls)
            {
                if (c is T) return (T)c;
                T found = Find<T>(c.Controls);
                if (found != null) return found;
            }
            return null;
        }

        protected override void OnLoad(EventArgs e)
        {
            FormLoadMethod();
            if (navigator != null && DetailForm == null)
                navigator.AddVisible = navigator.EditVisible = false;
            base.OnLoad(e);
            if (!dataLoaded)
                LoadData();
        }

        protected void frm_Load(object sender, EventArgs e)
        {
            FormLoadMethod();
            ReloadData();
        }

        /// <summary>Runs the action named by PerFormName: 查询 from the first page, 刷新 the current page.</summary>
        public void ProcessData()
        {
            if (PerFormName == EPerForm.查询)
                GoPage(1);
            else
                ReloadData();
        }

        /// <summary>Reads the current page again.</summary>
        public void ReloadData()
        {
            GoPage(CurrentPage);
        }

        /// <summary>Reads page <paramref name="page"/> (from 1) from the provider into the grid.</summary>
        public void GoPage(int page)
        {
            FormLoadMethod();
            if (DataManage == null || grid == null)
                return;
            int size = PageSize;
            int count;
            DataTable table = DataManage.GetDataTable(WhereSql, OrderBy, Math.Max(page, 1), size, out count);
            int pages = Math.Max(1, (count + size - 1) / size);
            if (page > pages)
            {
                GoPage(pages);
                return;
            }
            dataLoaded = true;
            CurrentPage = Math.Max(page, 1);
            PageCount = pages;
            RecordCount = count;
            if (grid.Columns.Count > 0)
                grid.AutoGenerateColumns = false;
            foreach (DataGridViewColumn column in grid.Columns)
                if (column is DataGridViewCheckBoxColumn && table != null && table.Columns.Contains(column.DataPropertyName))
                    ToBoolColumn(table, column.DataPropertyName);
            if (DefaultBindingSource != null)
            {
                grid.DataSource = null;
                DefaultBindingSource.DataSource = table;
                grid.DataSource = DefaultBindingSource;
            }
            else
                grid.DataSource = table;
            tssl记录数.Text = "记录数：" + count;
            if (navigator != null)
                navigator.ShowPage(CurrentPage, pages, count);
        }

        /// <summary>A number column shown in a check box becomes a bool column (SQLite has no bool): not 0 is ticked.</summary>
        private static void ToBoolColumn(DataTable table, string name)
        {
            DataColumn number = table.Columns[name];
            if (number.DataType == typeof(bool))
                return;
            int ordinal = number.Ordinal;
            DataColumn flag = table.Columns.Add(name + "_bool", typeof(bool));
            foreach (DataRow row in table.Rows)
                row[flag] = row[number] != DBNull.Value && Convert.ToDecimal(row[number]) != 0;
            table.Columns.Remove(number);
            flag.ColumnName = name;
            flag.SetOrdinal(ordinal);
            table.AcceptChanges();
        }

        /// <summary>Binds the grid to the list's rows (the current page).</summary>
        public new void DataBindings()
        {
            ReloadData();
        }

        /// <summary>The grid's context menu: 打印 and 导出 as the form's tool bar has them.</summary>
        public void AddMenus()
        {
            FormLoadMethod();
            if (grid == null)
                return;
            var menu = new ContextMenuStrip();
            foreach (ToolStrip bar in FindAll<ToolStrip>(Controls))
                foreach (ToolStripItem item in bar.Items)
                    if (item.Name == "tsb打印" || item.Name == "tsb导出Excel")
                    {
                        ToolStripItem source = item;
                        menu.Items.Add(new ToolStripMenuItem(item.Text, null, (s, e) => source.PerformClick()) { Name = item.Name == "tsb打印" ? "btn打印" : "btn导出" });
                    }
            if (menu.Items.Count > 0)
                grid.ContextMenuStrip = menu;
        }

        private static List<T> FindAll<T>(Control.ControlCollection controls) where T : Control
        {
            var list = new List<T>();
            foreach (Control c in controls)
            {
                if (c is T) list.Add((T)c);
                list.AddRange(FindAll<T>(c.Controls));
            }
            return list;
        }

        /// <summary>Opens the search form; with OK its condition becomes the list's and the first page is read.</summary>
        public void query()
        {
            if (SearchForm == null)
                return;
            using (BaseFormSearch search = SearchForm())
            {
                if (search.ShowDialog(this) != DialogResult.OK)
                    return;
                WhereSql = search.GenerateSqlString() ?? "";
            }
            GoPage(1);
        }

        /// <summary>Opens the search form (query); the list reads its first page under the condition.</summary>
        public void ShowQueryForm(bool show)
        {
            if (show)
                query();
        }

        /// <summary>Reads the list's current page.</summary>
        public virtual void LoadData()
        {
            ReloadData();
        }

        /// <summary>The function's privilege code (set by the list before its designer code runs).</summary>
        protected string FuncPrivateCode;

        /// <summary>The list's setting of the update text's length (set by the list before its designer code runs).</summary>
        protected int UpdateStringLength;

        /// <summary>Reads the current page again.</summary>
        public void RefreshData()
        {
            ReloadData();
        }

        /// <summary>Reads the current page again.</summary>
        public void RefreshLists()
        {
            ReloadData();
        }

        /// <summary>Closes the list.</summary>
        public void CloseTabWindow()
        {
            Close();
        }

        /// <summary>The key of the current row's record; 0 when no row is selected.</summary>
        public int CurrentID
        {
            get
            {
                FormLoadMethod();
                iData data = grid == null ? null : GetRowData(grid.CurrentRow);
                return data == null || data.Identity == null ? 0 : Convert.ToInt32(data.Identity);
            }
        }

        /// <summary>
        /// Shows the report data set that <paramref name="build"/> makes from the list's rows, for printing.
        /// The print template (<paramref name="template"/>, an Excel sheet) and a printer can't be had here:
        /// the report's tables show in a window, one tab each.
        /// </summary>
        public void Print(string template, Func<DataTable, Form, DataSet> build)
        {
            FormLoadMethod();
            DataTable table = grid == null ? null : (grid.DataSource as DataTable ?? (grid.DataSource as BindingSource)?.DataSource as DataTable);
            DataSet ds = build(table ?? new DataTable(), this);
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (DataTable t in ds.Tables)
            {
                var page = new TabPage(t.ExtendedProperties["Title"] as string ?? t.TableName);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = t });
                tabs.TabPages.Add(page);
            }
            using (var preview = new Form { Text = Text + " - 打印预览", ClientSize = new System.Drawing.Size(800, 500), StartPosition = FormStartPosition.CenterParent })
            {
                preview.Controls.Add(tabs);
                preview.ShowDialog(this);
            }
        }

        /// <summary>The record of a grid row, read back through the provider.</summary>
        protected iData GetRowData(DataGridViewRow row)
        {
            DataRowView view = row == null ? null : row.DataBoundItem as DataRowView;
            return view == null || DataManage == null ? null : DataManage.GetFromDataRow(view.Row);
        }

        /// <summary>Opens the detail form on a new record; saved, the list reads again.</summary>
        public void AddNew()
        {
            FormLoadMethod();
            if (DataManage != null)
                OpenDetail(DataManage.DefaultValue, false);
        }

        /// <summary>Opens the detail form on the current row's record.</summary>
        public virtual void UpdateCurrent()
        {
            FormLoadMethod();
            iData data = grid == null ? null : GetRowData(grid.CurrentRow);
            if (data != null)
                OpenDetail(data, true);
        }

        private void OpenDetail(iData data, bool exiting)
        {
            if (DetailForm == null)
                return;
            using (BaseFormDetail detail = DetailForm())
            {
                detail.DataManage = DataManage;
                detail.Exiting = exiting;
                detail.LookUpEditID = grid;
                detail.Edit = exiting;
                detail.BaseData = data;
                detail.Operation.Code = data == null || data.Identity == null ? "" : data.Identity.ToString();
                if (detail.ShowDialog(this) == DialogResult.OK)
                {
                    OnDataChanged();
                }
            }
        }

        /// <summary>Asks, then deletes the current row's record.</summary>
        public virtual void DeleteCurrent()
        {
            FormLoadMethod();
            if (grid == null || grid.CurrentRow == null)
                return;
            if (UtilityMessageBox.ShowYesNoCancelMessageBox("是否要删除该记录？") == enumMessageReslut.Yes)
                DeleteCurrentRow();
        }

        /// <summary>Deletes the current row's record through the provider, without asking.</summary>
        internal void DeleteCurrentRow()
        {
            FormLoadMethod();
            iData data = grid == null ? null : GetRowData(grid.CurrentRow);
            if (data == null)
                return;
            if (DataManage.DeleteData(data.Identity))
            {
                OnDataChanged();
            }
        }

        /// <summary>Deletes the ticked rows (of an unbound check box column), or the selected rows where there is none.</summary>
        protected void tsb_BatchDel_Click(object sender, EventArgs e)
        {
            FormLoadMethod();
            if (grid == null || DataManage == null)
                return;
            DataGridViewColumn tick = null;
            foreach (DataGridViewColumn column in grid.Columns)
                if (column is DataGridViewCheckBoxColumn && string.IsNullOrEmpty(column.DataPropertyName))
                    tick = column;
            var rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in grid.Rows)
                if (tick != null ? Convert.ToBoolean(row.Cells[tick.Index].Value ?? false) : row.Selected)
                    rows.Add(row);
            if (rows.Count == 0)
            {
                UtilityMessageBox.ShowInformationMessageBox("请选择要删除的记录！");
                return;
            }
            if (UtilityMessageBox.ShowYesNoCancelMessageBox("是否要删除选中的 " + rows.Count + " 条记录？") != enumMessageReslut.Yes)
                return;
            foreach (DataGridViewRow row in rows)
            {
                iData data = GetRowData(row);
                if (data != null)
                    DataManage.DeleteData(data.Identity);
            }
            OnDataChanged();
        }

        protected void OnDataChanged()
        {
            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        /// <summary>The plain look of the list grids: whole rows selected, read-only, no row headers.</summary>
        public void SetGridViewDefaultStyle(DataGridViewEx grid)
        {
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.AllowUserToAddRows = false;
            grid.BackgroundColor = System.Drawing.Color.White;
        }
    }
}
