/*
 * A list window for product sale records: a read-only, single-row-select grid with ten fixed
 * columns, a toolbar and a bottom navigator whose buttons are all hidden. Query, refresh and
 * delete first check the inherited rights string for a button caption, then hand off to inherited
 * form logic or to zd_jtnc_productionBLL. The grid captions are written again each time its data
 * source changes. A separate path runs its own query with WhereSql and turns each sale into a
 * numbered list of label/value pairs for printing. Excel export goes through the handler stored in
 * tsi_导出.
 */
using BaseClass;
using Pub.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Common;
using BRITEZA.Model;
using Pub.Tools;

namespace BRITEZA.UI.Forms.家庭农场.产品销售记录
{
    public class frm产品销售记录列表 : Pub.Controls.BaseFormList
    {
        private IContainer components;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dgv产品销售记录;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip tsp菜单;
        private DataGridViewTextBoxColumn billTime;
        private DataGridViewTextBoxColumn productCode;
        private DataGridViewTextBoxColumn productName;
        private DataGridViewTextBoxColumn num;
        private DataGridViewTextBoxColumn xiaoShouDanWei;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn zongJine;
        private DataGridViewTextBoxColumn remark;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn productionCode;
        /// <summary>
        /// Backing field for tsi_导出; the constructor sets it to tsi导出Excel_Click, so reading the
        /// property before construction ends gives null.
        /// </summary>
        private EventHandler _tsi导出;

        public frm产品销售记录列表()
        {
            // This must run before the handler assignment and before any data binding, because it
            // creates the grid and its columns and hooks DataSourceChanged, which
            // SetGridViewFormat relies on.
            this.InitializeComponent();
            // The tool bar's 导出Excel takes this handler.
            this.tsi_导出 = this.tsi导出Excel_Click;
        }

        private void frm产品销售记录列表_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the page-setup dialog from the 产品收获记录 forms, modally and bound to this grid, so
        /// this window waits until that dialog closes.
        /// </summary>
        private void tsi打印_Click(object sender, EventArgs e)
        {
            //设置页眉页脚
            new 产品收获记录.frm页面设置模态(this.dgv产品销售记录).ShowDialog();
        }

        private void tsi导出Excel_Click(object sender, EventArgs e)
        {
            // Hidden grid columns go into the export only when the per-user setting holds exactly
            // "是".
            bool bol = (DG.main.GetConfigValue(UserInfo.UserId, "导出文件中是否显示不可见列") == "是");
            // The file-name suffix is the day offset from today, which is always 0 here, then hour
            // and minute, e.g. "0_14时5分"; it does not include the date, so two exports in the same
            // minute get the same suffix.
            string str = DateTime.Now.Subtract(DateTime.Today).Days.ToString() + "_" + DateTime.Now.Hour + "时" + DateTime.Now.Minute + "分";
            // The Excel object is created and not kept; the export happens as part of
            // construction, and PromptBefore asks the user before it writes anything.
            Excel excel = new Excel(this.dgv产品销售记录, "产品销售记录", EnumExcelExportType.PromptBefore, str, bol);
        }

        /// <summary>
        /// Turns one sale into the six label/value pairs used for a printed row. Numeric fields are
        /// converted to text and aligned right; text fields are aligned left.
        /// </summary>
        private List<DuiXiang> GetDuiXiangs(zd_jtnc_production model)
        {
            List<DuiXiang> list = new List<DuiXiang>();
            DuiXiang item = new DuiXiang();
            item.KeyName = "日期";
            // billTime.ToString() uses the current culture and does not apply the grid's "D"
            // long-date format.
            item.ValueName = model.billTime.ToString();
            item.ValueType = "String";
            item.TextAlign = "MiddleLeft";
            list.Add(item);
            item = new DuiXiang();
            item.KeyName = "品名";
            item.ValueName = model.productName;
            item.ValueType = "String";
            item.TextAlign = "MiddleLeft";
            list.Add(item);
            item = new DuiXiang();
            item.KeyName = "数量";
            item.ValueName = model.num.ToString();
            item.ValueType = "String";
            item.TextAlign = "MiddleRight";
            list.Add(item);
            item = new DuiXiang();
            item.KeyName = "售价/公斤";
            item.ValueName = model.price.ToString();
            item.ValueType = "String";
            item.TextAlign = "MiddleRight";
            list.Add(item);
            item = new DuiXiang();
            item.KeyName = "总计";
            item.ValueName = model.zongjine.ToString();
            item.ValueType = "String";
            item.TextAlign = "MiddleRight";
            list.Add(item);
            item = new DuiXiang();
            item.KeyName = "备注";
            item.ValueName = model.remark;
            item.ValueType = "String";
            item.TextAlign = "MiddleLeft";
            list.Add(item);
            return list;
        }

        /// <summary>
        /// Collects the header captions in the grid's column index order, which is the order passed
        /// to AddRange. For example, the first two entries are "编号" and "生产编号", the display order
        /// is not used, and hidden columns are included.
        /// </summary>
        private List<string> GetListColumns()
        {
            List<string> list = new List<string>();
            foreach (DataGridViewColumn column in this.dgv产品销售记录.Columns)
            {
                list.Add(column.HeaderText);
            }
            return list;
        }

        /// <summary>
        /// Runs a fresh query rather than reading the grid, so rows already removed from the grid
        /// or from other pages are built from what the database returns now.
        /// </summary>
        private List<DuiXiangList> GetList()
        {
            zd_jtnc_production production = new zd_jtnc_production();
            // WhereSql is appended to "1=1" as is, so it must be empty or start with " and ...".
            // The result is built straight into SQL text.
            List<zd_jtnc_production> list2 = new zd_jtnc_productionBLL().GetList("1=1" + this.WhereSql).Tables[0].DataTableToList<zd_jtnc_production>();
            int num = 0;
            List<DuiXiangList> list = new List<DuiXiangList>();
            // With three matching sales the entries get Ids 0, 1 and 2, and each one holds the six
            // fields from GetDuiXiangs in the same fixed order.
            foreach (zd_jtnc_production production2 in list2)
            {
                DuiXiangList item = new DuiXiangList();
                // Ids are a running 0-based position in the query result, not database keys.
                item.Id = num++;
                item.ContentObject = this.GetDuiXiangs(production2);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Rebinding can replace captions, so reapplying them here keeps the Chinese headers after
        /// each load.
        /// </summary>
        private void dgv产品销售记录_DataSourceChanged(object sender, EventArgs e)
        {
            this.SetGridViewFormat();
        }

        /// <summary>
        /// Runs again on every DataSourceChanged. Each column name below must exist in the grid, or
        /// the indexer returns null and this throws.
        /// </summary>
        private void SetGridViewFormat()
        {
            this.dgv产品销售记录.Columns["id"].HeaderText = "编号";
            this.dgv产品销售记录.Columns["productionCode"].HeaderText = "生产编号";
            this.dgv产品销售记录.Columns["productCode"].HeaderText = "产品编号";
            this.dgv产品销售记录.Columns["productName"].HeaderText = "产品名称";
            this.dgv产品销售记录.Columns["billTime"].HeaderText = "交易日期";
            this.dgv产品销售记录.Columns["num"].HeaderText = "数量";
            this.dgv产品销售记录.Columns["xiaoShouDanWei"].HeaderText = "销售单位";
            this.dgv产品销售记录.Columns["price"].HeaderText = "售价";
            this.dgv产品销售记录.Columns["zongJine"].HeaderText = "总计";
            this.dgv产品销售记录.Columns["remark"].HeaderText = "备注";
        }

        /// <summary>
        /// The check uses the clicked button's own caption, so the same handler works for any
        /// button whose text appears in queryRight.
        /// </summary>
        private void tsb查询_Click(object sender, EventArgs e)
        {
            // The rights string is searched for the button caption as a substring, so renaming a
            // button changes which right it matches.
            if (base.queryRight.IndexOf(((ToolStripButton)sender).Text) >= 0)
            {
                this.ShowQueryForm(true);
            }
        }

        /// <summary>
        /// Closes the form through the base class, so any closing logic in BaseFormList runs as
        /// well.
        /// </summary>
        private void tsb关闭_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Uses the same caption-in-rights check as query, then reloads through the inherited
        /// LoadData path.
        /// </summary>
        private void tsb刷新_Click(object sender, EventArgs e)
        {
            if (base.queryRight.IndexOf(((ToolStripButton)sender).Text) >= 0)
            {
                base.LoadData();
            }
        }

        private void tsb报表统计_Click(object sender, EventArgs e)
        {

        }

        private void tsb导出Excel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletion rights are checked against tsb删除's caption even when this is called from
        /// somewhere other than that button.
        /// </summary>
        public override void DeleteCurrent()
        {
            if (base.queryRight.IndexOf(this.tsb删除.Text) >= 0)
            {
                // Button2 makes "No" the default, so pressing Enter cancels the deletion.
                DialogResult result = MessageBox.Show("你确定要删除当前列表中 选中的记录吗", "删除记录", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    string frmText = DG.main.FrmTexts + "-[删除记录]";
                    try
                    {
                        // MultiSelect is false, so at most one row is selected and the last-index
                        // lookup takes that one row.
                        if (this.dgv产品销售记录.SelectedRows.Count > 0)
                        {
                            // Reads the id cell as it is shown; an empty cell makes Value null,
                            // and the general catch then reports the error.
                            DataGridViewRow row = this.dgv产品销售记录.SelectedRows[this.dgv产品销售记录.SelectedRows.Count - 1];
                            string text = row.Cells["id"].Value.ToString();
                            zd_jtnc_productionBLL zd_jtnc_productionbll = new zd_jtnc_productionBLL();
                            // The id is converted to int before it is put into the delete clause,
                            // so a value that is not numeric throws before any SQL is sent.
                            zd_jtnc_productionbll.DeleteList("id=" + Convert.ToInt32(text));
                            // The row is removed from the grid only after the delete call returns
                            // without an exception.
                            this.dgv产品销售记录.Rows.Remove(row);
                        }
                        // The title gets the "[删除记录]" marker for the duration of the operation and
                        // is restored on success. After an exception, line 206 still writes the
                        // marked text.
                        frmText = DG.main.FrmTexts;
                    }
                    catch (ResourceNotAvailableException)
                    {
                        // This branch handles the case where the record is still referenced. The
                        // row stays in the grid because Remove is never reached.
                        MessageBox.Show("警告: 正被使用的记录是不能删除的。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure, including a null id cell or a failed conversion, is
                        // shown as a plain message, and the row is left in place.
                        MessageBox.Show("出错: " + ex.Message);
                    }
                    // This runs after both success and a caught error, so the form title is always
                    // written once per confirmed delete.
                    DG.main.FrmText = frmText;
                }
            }
        }

        /// <summary>
        /// Lets the export handler be read or replaced from outside; code that calls it gets
        /// whatever handler was last assigned.
        /// </summary>
        public EventHandler tsi_导出
        {
            get
            {
                return this._tsi导出;
            }
            set
            {
                this._tsi导出 = value;
            }
        }

        /// <summary>
        /// Releases the components container that holds the grid, then lets the base form dispose
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)) )
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is false, so only the ten declared columns appear, each bound by
        /// DataPropertyName. Any other field in the data source is not shown, and the Excel export
        /// includes only these columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm产品销售记录列表));
            this.dgv产品销售记录 = new Pub.Controls.DataGridViewHelper.DataGridViewEx(this.components);
            this.id = new DataGridViewTextBoxColumn();
            this.productionCode = new DataGridViewTextBoxColumn();
            this.productCode = new DataGridViewTextBoxColumn();
            this.productName = new DataGridViewTextBoxColumn();
            this.billTime = new DataGridViewTextBoxColumn();
            this.num = new DataGridViewTextBoxColumn();
            this.xiaoShouDanWei = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.zongJine = new DataGridViewTextBoxColumn();
            this.remark = new DataGridViewTextBoxColumn();
            this.tsp菜单 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            ((ISupportInitialize)this.dgv产品销售记录).BeginInit();
            base.SuspendLayout();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = Color.FromArgb(0xdd, 0xf2, 0xfb);
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = Color.Black;
            style.SelectionBackColor = Color.Brown;
            style.SelectionForeColor = Color.Beige;
            style.WrapMode = DataGridViewTriState.True;
            this.dgv产品销售记录.AlternatingRowsDefaultCellStyle = style;
            this.dgv产品销售记录.AllowUserToAddRows = false;
            this.dgv产品销售记录.AllowUserToDeleteRows = false;
            this.dgv产品销售记录.AllowUserToResizeColumns = false;
            this.dgv产品销售记录.AutoGenerateColumns = false;
            this.dgv产品销售记录.BackgroundColor = Color.FromArgb(0xfd, 0xbe, 160);
            this.dgv产品销售记录.BorderStyle = BorderStyle.None;
            this.dgv产品销售记录.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv产品销售记录.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgv产品销售记录.ColumnHeadersDefaultCellStyle = style;
            this.dgv产品销售记录.Columns.AddRange(new DataGridViewColumn[] { this.id, this.productionCode, this.productCode, this.productName, this.billTime, this.num, this.xiaoShouDanWei, this.price, this.zongJine, this.remark });
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = Color.Brown;
            style.SelectionForeColor = Color.Beige;
            style.WrapMode = DataGridViewTriState.False;
            this.dgv产品销售记录.DefaultCellStyle = style;
            this.dgv产品销售记录.DisplayFields.Clear();
            this.dgv产品销售记录.Dock = DockStyle.Fill;
            this.dgv产品销售记录.EnableHeadersVisualStyles = false;
            this.dgv产品销售记录.Location = new Point(0, 0x41);
            this.dgv产品销售记录.MultiSelect = false;
            this.dgv产品销售记录.Name = "dgv产品销售记录";
            this.dgv产品销售记录.ReadOnly = true;
            this.dgv产品销售记录.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv产品销售记录.RowTemplate.Height = 0x1b;
            this.dgv产品销售记录.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv产品销售记录.ShowEditingIcon = false;
            this.dgv产品销售记录.ShowRowErrors = false;
            this.dgv产品销售记录.Size = new Size(0x29f, 0xf9);
            this.dgv产品销售记录.TabIndex = 12;
            this.dgv产品销售记录.DataSourceChanged += new EventHandler(this.dgv产品销售记录_DataSourceChanged);
            this.id.DataPropertyName = "id";
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.id.DefaultCellStyle = style;
            this.id.FillWeight = 125f;
            this.id.HeaderText = "编号";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.productionCode.DataPropertyName = "productionCode";
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.productionCode.DefaultCellStyle = style;
            this.productionCode.FillWeight = 125f;
            this.productionCode.HeaderText = "生产编号";
            this.productionCode.Name = "productionCode";
            this.productionCode.ReadOnly = true;
            this.productCode.DataPropertyName = "productCode";
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.productCode.DefaultCellStyle = style;
            this.productCode.FillWeight = 125f;
            this.productCode.HeaderText = "产品编号";
            this.productCode.Name = "productCode";
            this.productCode.ReadOnly = true;
            this.productName.DataPropertyName = "productName";
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.productName.DefaultCellStyle = style;
            this.productName.FillWeight = 125f;
            this.productName.HeaderText = "产品名称";
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            this.billTime.DataPropertyName = "billTime";
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.Format = "D";
            style.NullValue = null;
            this.billTime.DefaultCellStyle = style;
            this.billTime.FillWeight = 125f;
            this.billTime.HeaderText = "交易日期";
            this.billTime.Name = "billTime";
            this.billTime.ReadOnly = true;
            this.num.DataPropertyName = "num";
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.num.DefaultCellStyle = style;
            this.num.FillWeight = 125f;
            this.num.HeaderText = "数量";
            this.num.Name = "num";
            this.num.ReadOnly = true;
            this.xiaoShouDanWei.DataPropertyName = "xiaoShouDanWei";
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xiaoShouDanWei.DefaultCellStyle = style;
            this.xiaoShouDanWei.FillWeight = 125f;
            this.xiaoShouDanWei.HeaderText = "销售单位";
            this.xiaoShouDanWei.Name = "xiaoShouDanWei";
            this.xiaoShouDanWei.ReadOnly = true;
            this.price.DataPropertyName = "price";
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.price.DefaultCellStyle = style;
            this.price.FillWeight = 125f;
            this.price.HeaderText = "售价";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.zongJine.DataPropertyName = "zongJine";
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.zongJine.DefaultCellStyle = style;
            this.zongJine.FillWeight = 125f;
            this.zongJine.HeaderText = "总计";
            this.zongJine.Name = "zongJine";
            this.zongJine.ReadOnly = true;
            this.remark.DataPropertyName = "remark";
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.remark.DefaultCellStyle = style;
            this.remark.FillWeight = 125f;
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            this.tsp菜单.Font = new Font("微软雅黑", 10.5f);
            this.tsp菜单.ImageScalingSize = new Size(0x20, 0x20);
            this.tsp菜单.Location = new Point(0, 0);
            this.tsp菜单.Name = "tsp菜单";
            this.tsp菜单.Size = new Size(0x29f, 0x27);
            this.tsp菜单.TabIndex = 13;
            this.tsp菜单.Text = "toolStrip1";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x27);
            this.baseNavigator1.AddVisible = false;
            this.baseNavigator1.Buttons.CancelEditButton.Enabled = true;
            this.baseNavigator1.Buttons.CancelEditButton.ImageIndex = 3;
            this.baseNavigator1.Buttons.CancelEditButton.Tag = null;
            this.baseNavigator1.Buttons.CancelEditButton.Text = "撤销编辑 (Esc)";
            this.baseNavigator1.Buttons.CancelEditButton.ToolTipText = "Cancel Edit (Esc)";
            this.baseNavigator1.Buttons.CancelEditButton.Visible = false;
            this.baseNavigator1.Buttons.CustomButtons = new ToolStripButton[0];
            this.baseNavigator1.Buttons.DeleteButton.Enabled = true;
            this.baseNavigator1.Buttons.DeleteButton.ImageIndex = 2;
            this.baseNavigator1.Buttons.DeleteButton.Tag = null;
            this.baseNavigator1.Buttons.DeleteButton.Text = "删除";
            this.baseNavigator1.Buttons.DeleteButton.ToolTipText = "删除选定的记录";
            this.baseNavigator1.Buttons.DeleteButton.Visible = false;
            this.baseNavigator1.Buttons.EditButton.AutoCheck = false;
            this.baseNavigator1.Buttons.EditButton.Enabled = true;
            this.baseNavigator1.Buttons.EditButton.ImageIndex = 1;
            this.baseNavigator1.Buttons.EditButton.Tag = null;
            this.baseNavigator1.Buttons.EditButton.Text = "编辑 (F2)";
            this.baseNavigator1.Buttons.EditButton.ToolTipText = "Edit (F2)";
            this.baseNavigator1.Buttons.EditButton.Visible = false;
            this.baseNavigator1.Buttons.EndEditButton.Enabled = true;
            this.baseNavigator1.Buttons.EndEditButton.Tag = null;
            this.baseNavigator1.Buttons.EndEditButton.Text = "保存 (Ctrl+S)";
            this.baseNavigator1.Buttons.EndEditButton.ToolTipText = "保存编辑 (Ctrl+S)";
            this.baseNavigator1.Buttons.EndEditButton.Visible = false;
            this.baseNavigator1.Buttons.ExportButton.Enabled = true;
            this.baseNavigator1.Buttons.ExportButton.ImageIndex = 4;
            this.baseNavigator1.Buttons.ExportButton.Tag = null;
            this.baseNavigator1.Buttons.ExportButton.Text = "导出Excel";
            this.baseNavigator1.Buttons.ExportButton.ToolTipText = "导出Excel";
            this.baseNavigator1.Buttons.ExportButton.Visible = false;
            this.baseNavigator1.Buttons.FindButton.Enabled = false;
            this.baseNavigator1.Buttons.FindButton.ImageIndex = 5;
            this.baseNavigator1.Buttons.FindButton.Tag = null;
            this.baseNavigator1.Buttons.FindButton.Text = "查询";
            this.baseNavigator1.Buttons.FindButton.ToolTipText = "查询";
            this.baseNavigator1.Buttons.FindButton.Visible = false;
            this.baseNavigator1.Buttons.FirstButton.Enabled = true;
            this.baseNavigator1.Buttons.FirstButton.ImageIndex = 0;
            this.baseNavigator1.Buttons.FirstButton.Tag = null;
            this.baseNavigator1.Buttons.FirstButton.Text = "第一个";
            this.baseNavigator1.Buttons.FirstButton.ToolTipText = "第一个";
            this.baseNavigator1.Buttons.FirstButton.Visible = false;
            this.baseNavigator1.Buttons.LastButton.Enabled = true;
            this.baseNavigator1.Buttons.LastButton.ImageIndex = 6;
            this.baseNavigator1.Buttons.LastButton.Tag = null;
            this.baseNavigator1.Buttons.LastButton.Text = "最后一个";
            this.baseNavigator1.Buttons.LastButton.ToolTipText = "最后一个";
            this.baseNavigator1.Buttons.LastButton.Visible = false;
            this.baseNavigator1.Buttons.NextButton.Enabled = true;
            this.baseNavigator1.Buttons.NextButton.ImageIndex = 8;
            this.baseNavigator1.Buttons.NextButton.Tag = null;
            this.baseNavigator1.Buttons.NextButton.Text = "下一个";
            this.baseNavigator1.Buttons.NextButton.ToolTipText = "下一个";
            this.baseNavigator1.Buttons.NextButton.Visible = false;
            this.baseNavigator1.Buttons.PrevButton.Enabled = true;
            this.baseNavigator1.Buttons.PrevButton.ImageIndex = 9;
            this.baseNavigator1.Buttons.PrevButton.Tag = null;
            this.baseNavigator1.Buttons.PrevButton.Text = "上一个";
            this.baseNavigator1.Buttons.PrevButton.ToolTipText = "上一个";
            this.baseNavigator1.Buttons.PrevButton.Visible = false;
            this.baseNavigator1.Buttons.RefreshButton.Enabled = true;
            this.baseNavigator1.Buttons.RefreshButton.ImageIndex = 7;
            this.baseNavigator1.Buttons.RefreshButton.Tag = null;
            this.baseNavigator1.Buttons.RefreshButton.Text = "刷新";
            this.baseNavigator1.Buttons.RefreshButton.ToolTipText = "刷新";
            this.baseNavigator1.Buttons.RefreshButton.Visible = false;
            this.baseNavigator1.ChangeVisible = false;
            this.baseNavigator1.CurrentPageSize = new decimal(new int[] { 0, 0, 0, 0 });
            this.baseNavigator1.CustomAfterQueryEvent = null;
            this.baseNavigator1.CustomAfterQueryText = null;
            this.baseNavigator1.CustomBeforeQueryEvent = null;
            this.baseNavigator1.CustomBeforeQueryText = null;
            this.baseNavigator1.CustomExportText = null;
            this.baseNavigator1.DataList = null;
            this.baseNavigator1.DeleteDescribe = "删除描述";
            this.baseNavigator1.DeleteDisplayField = null;
            this.baseNavigator1.DeleteTableName = null;
            this.baseNavigator1.Dock = DockStyle.Bottom;
            this.baseNavigator1.EditVisible = false;
            this.baseNavigator1.FindSql = null;
            this.baseNavigator1.FindVisible = false;
            this.baseNavigator1.Font = new Font("微软雅黑", 10.5f);
            this.baseNavigator1.Format = "第 {0} 页(共 {1} 页) 共{2}条记录 每页";
            this.baseNavigator1.Location = new Point(0, 320);
            this.baseNavigator1.Name = "baseNavigator2";
            this.baseNavigator1.PagerVisible = false;
            this.baseNavigator1.PromptBeforeDelete = true;
            this.baseNavigator1.Size = new Size(0x29f, 0x21);
            this.baseNavigator1.TabIndex = 14;
            base.AutoScaleDimensions = new SizeF(80f, 80f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(0x29f, 0x159);
            base.Controls.Add(this.dgv产品销售记录);
            base.Controls.Add(this.tsp菜单);
            base.Controls.Add(this.baseNavigator1);
            this.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Name = "frm产品销售记录列表";
            this.Text = DG.main.getFrmText("产品销售记录");
            base.Load += new EventHandler(this.frm产品销售记录列表_Load);
            ((ISupportInitialize)this.dgv产品销售记录).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// One printable field: caption, value as text, value type name and alignment name, all
        /// kept as strings.
        /// </summary>
        private class DuiXiang
        {
            private string _KeyName;
            private string _TextAlign;
            private string _ValueName;
            private string _ValueType;

            /// <summary>
            /// Printed caption for the field, such as "日期" or "总计".
            /// </summary>
            public string KeyName
            {
                get
                {
                    return this._KeyName;
                }
                set
                {
                    this._KeyName = value;
                }
            }

            /// <summary>
            /// Holds the name of an alignment as text, such as "MiddleLeft" for text fields or
            /// "MiddleRight" for numbers, not an enum value.
            /// </summary>
            public string TextAlign
            {
                get
                {
                    return this._TextAlign;
                }
                set
                {
                    this._TextAlign = value;
                }
            }

            /// <summary>
            /// The field's value already turned into text; it can be null when the model's text
            /// field, such as remark, is null.
            /// </summary>
            public string ValueName
            {
                get
                {
                    return this._ValueName;
                }
                set
                {
                    this._ValueName = value;
                }
            }

            /// <summary>
            /// GetDuiXiangs sets this to "String" for every field, including numeric ones.
            /// </summary>
            public string ValueType
            {
                get
                {
                    return this._ValueType;
                }
                set
                {
                    this._ValueType = value;
                }
            }
        }

        /// <summary>
        /// One printable record: a sequence number plus its ordered field list.
        /// </summary>
        private class DuiXiangList
        {
            private int _Id;
            private List<frm产品销售记录列表.DuiXiang> _QSXX;

            /// <summary>
            /// Sequence position assigned by GetList, starting from 0.
            /// </summary>
            public int Id
            {
                get
                {
                    return this._Id;
                }
                set
                {
                    this._Id = value;
                }
            }

            /// <summary>
            /// Exposes _QSXX; the list is stored as given and not copied, so later changes to the
            /// caller's list show up here.
            /// </summary>
            public List<frm产品销售记录列表.DuiXiang> ContentObject
            {
                get
                {
                    return this._QSXX;
                }
                set
                {
                    this._QSXX = value;
                }
            }
        }
    }
}
