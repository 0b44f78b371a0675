/*
 * Keeps the alias list of table columns and writes back one edited alias at a time. On load,
 * LoadData reads rows through zd_userTableColumnsBLL and binds the DataTable to the grid. The
 * grid's nine columns match fixed data property names, and AutoGenerateColumns is off. Saving
 * copies the current row's cells, by position, into a zd_userTableColumns model and passes it to
 * UpdateData. Export first turns each bound DataRow into a model, then CheckType fills in the
 * pinyin and zeroes sort and size. ConvertToDataTable rebuilds a table from those models, the grid
 * is rebound to it, and HelperNPOI exports the grid.
 */
using System;
using Pub.Class;
using BaseClass;
using BRITEZA.BLL;
using System.Windows.Forms;
using System.Data;
using Pub.Core.Interfaces;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Lists table-column aliases from zd_userTableColumns; the toolbar saves the current row's
    /// alias or exports the grid to Excel.
    /// </summary>
    public class frm数据表列别名列表 : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Columns bind by DataPropertyName, but tsi_Click reads cells by index, so the order they
        /// are added to the grid (id first, isShow last) sets the save mapping.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn tables;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列别名;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNameNewPinYin;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn sort;
        private System.Windows.Forms.DataGridViewTextBoxColumn isShow;

        public frm数据表列别名列表()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only these nine columns are shown; other columns of the bound DataTable stay hidden but
        /// still reach ToModel during export.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tables = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列别名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNameNewPinYin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            var tsi保存 = new System.Windows.Forms.ToolStripButton();
            var tsi导出 = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            tsi保存.Text = "保存";
            tsi保存.Click += new System.EventHandler(this.tsi_Click);
            tsi导出.Text = "导出Excel";
            tsi导出.Click += new System.EventHandler(this.tsi_Click2);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsi保存, tsi导出 });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "编号";
            this.id.Name = "id";
            // 
            // tables
            // 
            this.tables.DataPropertyName = "tables";
            this.tables.HeaderText = "表名";
            this.tables.Name = "tables";
            // 
            // 列名称
            // 
            this.列名称.DataPropertyName = "columnName";
            this.列名称.HeaderText = "列名称";
            this.列名称.Name = "列名称";
            // 
            // 列别名
            // 
            this.列别名.DataPropertyName = "columnNameNew";
            this.列别名.HeaderText = "列别名";
            this.列别名.Name = "列别名";
            // 
            // columnNameNewPinYin
            // 
            this.columnNameNewPinYin.DataPropertyName = "columnNameNewPinYin";
            this.columnNameNewPinYin.HeaderText = "别名拼音";
            this.columnNameNewPinYin.Name = "columnNameNewPinYin";
            // 
            // columnType
            // 
            this.columnType.DataPropertyName = "columnType";
            this.columnType.HeaderText = "列类型";
            this.columnType.Name = "columnType";
            // 
            // columnSize
            // 
            this.columnSize.DataPropertyName = "columnSize";
            this.columnSize.HeaderText = "列长度";
            this.columnSize.Name = "columnSize";
            // 
            // sort
            // 
            this.sort.DataPropertyName = "sort";
            this.sort.HeaderText = "排序";
            this.sort.Name = "sort";
            // 
            // isShow
            // 
            this.isShow.DataPropertyName = "isShow";
            this.isShow.HeaderText = "是否显示";
            this.isShow.Name = "isShow";
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AutoGenerateColumns = false;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.id,
                this.tables,
                this.列名称,
                this.列别名,
                this.columnNameNewPinYin,
                this.columnType,
                this.columnSize,
                this.sort,
                this.isShow});
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.Size = new System.Drawing.Size(800, 400);
            this.dataGridViewEx1.TabIndex = 1;
            // 
            // baseNavigator1
            // 
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.baseNavigator1.Location = new System.Drawing.Point(0, 425);
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.Size = new System.Drawing.Size(800, 25);
            this.baseNavigator1.TabIndex = 2;
            // 
            // frm数据表列别名列表
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm数据表列别名列表";
            this.Text = "数据表列别名列表";
            this.Load += new System.EventHandler(this.frm数据表列别名列表_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void tsi_Click3(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves only the current row, rebuilt from cell positions (编号, 表名, 列名称, 列别名, 别名拼音,
        /// 列类型, 列长度, 排序, 是否显示), so any reordering of the grid columns changes which value lands in which field.
        /// </summary>
        private void tsi_Click(object sender, EventArgs e)
        {
            // SelectedRows.Count is never negative, so only the null CurrentRow check ever stops
            // an empty selection.
            if (dataGridViewEx1.SelectedRows.Count < 0||dataGridViewEx1.CurrentRow==null)
            {
                MessageBox.Show("请选择您要修改的行");
                return;
            }
            // int.Parse throws if the id cell is empty or not numeric.
            var id = dataGridViewEx1.CurrentRow.Cells[0].Value.ToStr();
            // When ToNullable yields null for size, sort or show, the ?? fallback stores 0; the
            // text fields are copied as strings.
            var zdmodel = new zd_userTableColumns()
            {
                id = int.Parse(id),
                columnName = dataGridViewEx1.CurrentRow.Cells[2].Value.ToStr(),
                columnNameNew = dataGridViewEx1.CurrentRow.Cells[3].Value.ToStr(),
                columnNameNewPinYin = dataGridViewEx1.CurrentRow.Cells[4].Value.ToStr(),
                columnType = dataGridViewEx1.CurrentRow.Cells[5].Value.ToStr(),
                columnSize = dataGridViewEx1.CurrentRow.Cells[6].Value.ToStr().ToNullable<int>() ?? 0,
                sort = dataGridViewEx1.CurrentRow.Cells[7].Value.ToStr().ToNullable<int>() ?? 0,
                isShow = dataGridViewEx1.CurrentRow.Cells[8].Value.ToStr().ToNullable<int>() ?? 0,
                tables= dataGridViewEx1.CurrentRow.Cells[1].Value.ToStr(),
            };
            var bll = new zd_userTableColumnsBLL();
            // The success message appears as soon as UpdateData returns, whatever it returns.
            bll.UpdateData(zdmodel);
            MessageBox.Show("别名修改成功");
        }
        /// <summary>
        /// 转换为列别名列表，并生成别名拼音
        /// </summary>
        /// <returns>列别名列表</returns>
        public System.Collections.Generic.List<zd_userTableColumns> CheckType(System.Collections.Generic.List<object> data)
        {
            // Each element must be a zd_userTableColumns or the cast throws InvalidCastException;
            // an empty input gives an empty list.
            var list = new System.Collections.Generic.List<zd_userTableColumns>();
            for (int i = 0; i < data.Count; i++)
            {
                var zdmodel = (zd_userTableColumns)data[i];
                // The pinyin is always rebuilt from the current alias, so pinyin typed into the
                // grid is replaced on export.
                zdmodel.columnNameNewPinYin = BRITEZA.Common.HzToPy.HzToPyString(zdmodel.columnNameNew);
                // Sort number and column size are cleared on every exported row.
                zdmodel.sort = 0;
                zdmodel.columnSize = 0;
                list.Add(zdmodel);
            }
            return list;
        }

        /// <summary>
        /// Builds one DataTable column per public property of T, in TypeDescriptor order; nullable
        /// properties get their underlying type so DataTable accepts them.
        /// </summary>
        public DataTable ConvertToDataTable<T>(System.Collections.Generic.IList<T> data)
        {
            // Columns follow TypeDescriptor's property order for T, and the row loop reads values
            // with the same index i, so each value lands in its own column.
            System.ComponentModel.PropertyDescriptorCollection properties = System.ComponentModel.TypeDescriptor.GetProperties(typeof(T));

            DataTable dataTable = new DataTable();
            for (int i = 0; i < properties.Count; i++)
            {
                System.ComponentModel.PropertyDescriptor property = properties[i];
                // For example, an int? property gives an Int32 column, while string and int
                // properties keep their own types.
                if (property.PropertyType.IsGenericType&&property.PropertyType.FullName.Contains("System.Nullable"))
                    dataTable.Columns.Add(property.Name, property.PropertyType.GetGenericArguments()[0]);
                else
                    dataTable.Columns.Add(property.Name, property.PropertyType);
            }
            // One buffer is reused for every row; Rows.Add copies its values, so overwriting it on
            // the next item is harmless.
            object[] values = new object[properties.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = properties[i].GetValue(item);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }
        private void tsi_Click2(object sender, EventArgs e)
        {
            // The grid is bound to the DataTable LoadData read: its rows as column aliases.
            var rows = new System.Collections.Generic.List<object>();
            // The cast needs the grid bound to a DataTable; both LoadData and an earlier export
            // leave it that way.
            foreach (DataRow row in ((DataTable)dataGridViewEx1.DataSource).Rows)
                rows.Add(BRITEZA.DAL.ModelSql.ToModel<zd_userTableColumns>(row));
            // After rebinding, the grid shows the export form of the rows (new pinyin, sort and
            // size 0), and a later save writes those values back.
            this.dataGridViewEx1.DataSource = ConvertToDataTable(CheckType(rows));
            // The export is skipped when the grid name ends in "px".
            if (dataGridViewEx1.Name.EndsWith("px"))
                return;

            new HelperNPOI().ExportToExcel(dataGridViewEx1, $"{Text}");
        }
        private void frm数据表列别名列表_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Called only from Load in this form; its table replaces the grid's DataSource.
        /// </summary>
        private void LoadData()
        {
            var bll = new zd_userTableColumnsBLL();
            int allcount;
            string tablename = "";
            // The table name is empty, so the filter matches only rows whose tables column is an
            // empty string; up to 10000 rows are read in one page.
            var dt = bll.GetDataTable(string.Format("tables='{0}' and special<>1", tablename), "", 1, 10000, out allcount);
            dataGridViewEx1.DataSource = dt;

        }
    }
}
