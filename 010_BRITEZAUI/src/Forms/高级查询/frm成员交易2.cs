/*
 * Shows member transactions for one period in a read-only grid, with optional filters on subject
 * code, person code and item code. The caller sets IsBook, Years, Period and the three codes
 * through the properties before the form loads. The Load handler fills in the current year and
 * month when IsBook is false, then runs DataBindToControl, which the query and refresh buttons
 * also call. DataBindToControl builds one SQL string whose source, period column and period filter
 * depend on IsBook, then binds the result to the grid.
 */
namespace BRITEZA.UI.Forms.高级查询
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class frm成员交易2 : BaseClass.BaseForm
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn查询;
        private System.Windows.Forms.ToolStripButton btn刷新;
        private System.Windows.Forms.ToolStripButton btn关闭;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dgv;
        private System.Windows.Forms.ToolStripButton btn打印;
        private System.Windows.Forms.ToolStripButton btn导出;
        private System.Windows.Forms.DataGridViewTextBoxColumn 制单日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 凭证号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 摘要;
        private System.Windows.Forms.DataGridViewTextBoxColumn digestCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn accvouchCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcodeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colpersonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colitemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成员名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 科目名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private IContainer components;
        private string codeCode;
        private string personCode;
        private string itemCode;
        /// <summary>
        /// Chooses the data source: true reads the per-year view named from years and filters on 期间
        /// = period; false reads ufsql.view_fzhs_member and filters on the month of 期间字段.
        /// </summary>
        private bool isBook = false;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Stays zero until the caller or the Load handler sets it; with IsBook true and no Years
        /// set, the view name becomes View_成员交易0年.
        /// </summary>
        private int years = 0;
        private int period = 0;

        public frm成员交易2()
        {
            this.InitializeComponent();
        }

        private void btn查询_Click(object sender, EventArgs e)
        {
            this.DataBindToControl();
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn刷新_Click(object sender, EventArgs e)
        {
            this.DataBindToControl();
        }

        private void btn导出_Click(object sender, EventArgs e)
        {
            // Exports only when the grid has rows; an empty result shows a warning instead.
            if (this.dgv.Rows.Count > 0)
            {
                this.dgv.ExportToExcel();
            }
            else
            {
                BaseClass.DG.ShowWarning("没有数据导出，导出失败");
            }
        }

        private void DataBindToControl()
        {
            // In book mode 计统期间 is the plain period number, e.g. 3 gives 3; otherwise SQL pads the
            // month of 期间字段 to two digits, so March gives '03'. Each code filter is added only
            // when its field is non-empty, with single quotes doubled so O'B becomes 'O''B' inside
            // the literal. Rows are sorted by 期间字段.
            DataTable table = DBHelper.ExecDataTable("select '00' 计统包号," + (this.isBook ? this.period.ToString() : "right( '00' + rtrim( cast(  month(期间字段)as varchar(10))), 2) ") + "  计统期间,年份 计统年度,制单日期 制单日期,凭证号 凭证号,摘要 摘要,digestCode,accvouchCode,科目代码,colcodeCode,人员,colpersonCode,项目,colitemCode,成员名称,科目名称,产品,单价,数量,金额 from " + (this.isBook ? ("View_成员交易" + this.years.ToString() + "年") : "ufsql.view_fzhs_member") + " where 1=1 " + (this.isBook ? (" and 期间=" + this.period.ToString()) : (" and month(期间字段)=" + this.period.ToString())) + (string.IsNullOrEmpty(this.codeCode) ? "" : (" and 科目代码='" + this.codeCode.Replace("'", "''") + "'")) + (string.IsNullOrEmpty(this.personCode) ? "" : (" and colpersonCode='" + this.personCode.Replace("'", "''") + "'")) + (string.IsNullOrEmpty(this.itemCode) ? "" : (" and colitemCode='" + this.itemCode.Replace("'", "''") + "'")) + " order by 期间字段");
            this.dgv.DataSource = table;
            this.dgv.UpdateTotalRow();
            this.dgv.PutIndex();
            this.dgv.AutoResizeColumns();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void frm成员交易2_Load(object sender, EventArgs e)
        {
            // In book mode the caller's Years and Period are kept; otherwise they are overwritten
            // with today's year and month, so values set for non-book mode are ignored.
            if (!this.isBook)
            {
                this.years = DateTime.Now.Year;
                this.period = DateTime.Now.Month;
            }
            this.DataBindToControl();
        }

        /// <summary>
        /// Grid columns bind by DataPropertyName to the query's column names, with colcodeCode
        /// bound to 科目代码; digestCode, accvouchCode, colpersonCode and colitemCode are fetched but
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn查询 = new System.Windows.Forms.ToolStripButton();
            this.btn刷新 = new System.Windows.Forms.ToolStripButton();
            this.btn关闭 = new System.Windows.Forms.ToolStripButton();
            this.btn打印 = new System.Windows.Forms.ToolStripButton();
            this.btn导出 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.dgv = new Pub.Controls.DataGridViewHelper.DataGridViewEx(this.components);
            this.制单日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.凭证号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.摘要 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.digestCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accvouchCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcodeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colpersonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colitemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成员名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.科目名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            base.SuspendLayout();
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(0xac, 0xd1, 0xf7);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btn查询, this.btn刷新, this.btn关闭, this.btn打印, this.btn导出, this.toolStripSeparator1, this.toolStripLabel1 });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(0x204, 0x19);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            this.btn查询.Image = BRITEZA.UI.GM01.Properties.Resources.find;
            this.btn查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn查询.Name = "btn查询";
            this.btn查询.Size = new System.Drawing.Size(0x3d, 0x16);
            this.btn查询.Text = "查询(&R)";
            this.btn查询.Click += new System.EventHandler(this.btn查询_Click);
            this.btn刷新.Image = BRITEZA.UI.GM01.Properties.Resources.Refresh__2_;
            this.btn刷新.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn刷新.Name = "btn刷新";
            this.btn刷新.Size = new System.Drawing.Size(0x3d, 0x16);
            this.btn刷新.Text = "刷新(&R)";
            this.btn刷新.Click += new System.EventHandler(this.btn刷新_Click);
            this.btn关闭.Image = BRITEZA.UI.GM01.Properties.Resources.OK;
            this.btn关闭.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn关闭.Name = "btn关闭";
            this.btn关闭.Size = new System.Drawing.Size(0x3d, 0x16);
            this.btn关闭.Text = "关闭(&F4)";
            this.btn关闭.Click += new System.EventHandler(this.btn关闭_Click);
            this.btn打印.Image = BRITEZA.UI.GM01.Properties.Resources.print;
            this.btn打印.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn打印.Name = "btn打印";
            this.btn打印.Size = new System.Drawing.Size(0x3d, 0x16);
            this.btn打印.Text = "打印(&P)";
            this.btn导出.Image = BRITEZA.UI.GM01.Properties.Resources.excel;
            this.btn导出.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn导出.Name = "btn导出";
            this.btn导出.Size = new System.Drawing.Size(0x3d, 0x16);
            this.btn导出.Text = "导出(&E)";
            this.btn导出.Click += new System.EventHandler(this.btn导出_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 0x19);
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0x132, 0x16);
            this.toolStripLabel1.Text = "toolStripLabel1";
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ClipboardCopyMode = Pub.Controls.DataGridViewHelper.DataGridViewClipboardCopyAllow.EnableWithHeadersText;
            this.dgv.ColumnHeadersHeight = 30;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.制单日期, this.凭证号, this.摘要, this.digestCode, this.accvouchCode, this.colcodeCode, this.colpersonCode, this.colitemCode, this.成员名称, this.科目名称, this.产品, this.单价, this.数量, this.金额 });
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditType = Pub.Controls.DataGridViewHelper.DataGridViewEx.dgvEditType.OnlyNoEdit;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Filter = null;
            this.dgv.Location = new System.Drawing.Point(0, 0x19);
            this.dgv.Name = "dgv";
            this.dgv.PrimaryColumnNames = "";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidth = 60;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.RowTemplate.Height = 0x17;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SelectService = null;
            this.dgv.SelectStyle = Pub.Controls.DataGridViewHelper.DataGridViewSelectStyle.CurrentRow;
            this.dgv.ShowCheckBox = false;
            this.dgv.Size = new System.Drawing.Size(0x204, 0x1b5);
            this.dgv.TabIndex = 28;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.制单日期.DataPropertyName = "制单日期";
            style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style.Format = "0000-00-00";
            this.制单日期.DefaultCellStyle = style;
            this.制单日期.HeaderText = "制单日期";
            this.制单日期.Name = "制单日期";
            this.制单日期.ReadOnly = true;
            this.制单日期.Width = 70;
            this.凭证号.DataPropertyName = "凭证号";
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.凭证号.DefaultCellStyle = style2;
            this.凭证号.HeaderText = "凭证号";
            this.凭证号.Name = "凭证号";
            this.凭证号.ReadOnly = true;
            this.凭证号.Width = 40;
            this.摘要.DataPropertyName = "摘要";
            this.摘要.HeaderText = "摘要";
            this.摘要.Name = "摘要";
            this.摘要.ReadOnly = true;
            this.摘要.Width = 250;
            this.digestCode.DataPropertyName = "digestCode";
            style3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.digestCode.DefaultCellStyle = style3;
            this.digestCode.HeaderText = "digestCode";
            this.digestCode.Name = "digestCode";
            this.digestCode.ReadOnly = true;
            this.digestCode.Visible = false;
            this.digestCode.Width = 60;
            this.accvouchCode.DataPropertyName = "accvouchCode";
            style4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.accvouchCode.DefaultCellStyle = style4;
            this.accvouchCode.HeaderText = "accvouchCode";
            this.accvouchCode.Name = "accvouchCode";
            this.accvouchCode.ReadOnly = true;
            this.accvouchCode.Visible = false;
            this.accvouchCode.Width = 60;
            this.colcodeCode.DataPropertyName = "科目代码";
            style5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colcodeCode.DefaultCellStyle = style5;
            this.colcodeCode.HeaderText = "科目代码";
            this.colcodeCode.Name = "colcodeCode";
            this.colcodeCode.ReadOnly = true;
            this.colcodeCode.Width = 80;
            this.colpersonCode.DataPropertyName = "colpersonCode";
            style6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colpersonCode.DefaultCellStyle = style6;
            this.colpersonCode.HeaderText = "人员代码";
            this.colpersonCode.Name = "colpersonCode";
            this.colpersonCode.ReadOnly = true;
            this.colpersonCode.Visible = false;
            this.colpersonCode.Width = 80;
            this.colitemCode.DataPropertyName = "colitemCode";
            style7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colitemCode.DefaultCellStyle = style7;
            this.colitemCode.HeaderText = "项目代码";
            this.colitemCode.Name = "colitemCode";
            this.colitemCode.ReadOnly = true;
            this.colitemCode.Visible = false;
            this.colitemCode.Width = 80;
            this.成员名称.DataPropertyName = "成员名称";
            this.成员名称.HeaderText = "成员名称";
            this.成员名称.Name = "成员名称";
            this.成员名称.ReadOnly = true;
            this.科目名称.DataPropertyName = "科目名称";
            this.科目名称.HeaderText = "科目名称";
            this.科目名称.Name = "科目名称";
            this.科目名称.ReadOnly = true;
            this.产品.DataPropertyName = "产品";
            this.产品.HeaderText = "产品";
            this.产品.Name = "产品";
            this.产品.ReadOnly = true;
            this.单价.DataPropertyName = "单价";
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.单价.ReadOnly = true;
            this.数量.DataPropertyName = "数量";
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.金额.DataPropertyName = "金额";
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.timer1.Enabled = true;
            this.timer1.Interval = 0x3e8;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x204, 0x1ce);
            base.Controls.Add(this.dgv);
            base.Controls.Add(this.toolStrip1);
            base.KeyPreview = true;
            base.Name = "frm成员交易2";
            this.Text = "成员交易";
            base.Load += new System.EventHandler(this.frm成员交易2_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container holds the grid and the timer created with it, so disposing
            // it releases both.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Filters rows on 科目代码 when non-empty; it is read on every query, so a change takes effect
        /// at the next query or refresh.
        /// </summary>
        public string CodeCode
        {
            get
            {
                return this.codeCode;
            }
            set
            {
                this.codeCode = value;
            }
        }

        public string ItemCode
        {
            get
            {
                return this.itemCode;
            }
            set
            {
                this.itemCode = value;
            }
        }

        public bool IsBook
        {
            get
            {
                return this.isBook;
            }
            set
            {
                this.isBook = value;
            }
        }

        /// <summary>
        /// Used as an integer in the period filter; the Load handler replaces it with the current
        /// month unless IsBook is true.
        /// </summary>
        public int Period
        {
            get
            {
                return this.period;
            }
            set
            {
                this.period = value;
            }
        }

        public string PersonCode
        {
            get
            {
                return this.personCode;
            }
            set
            {
                this.personCode = value;
            }
        }

        /// <summary>
        /// Only used in book mode, where it names the yearly view.
        /// </summary>
        public int Years
        {
            get
            {
                return this.years;
            }
            set
            {
                this.years = value;
            }
        }
    }
}
