/*
 * Search dialog for production work records. The user picks a billing-date range, or a month that
 * fills that range, plus an optional product and work-content text. On 查询 the range is checked,
 * the product and text filters become a SQL condition kept in SqlWhere, and the dialog closes with
 * OK. On 取消, SqlWhere is cleared and the dialog closes with Cancel. GenerateSqlString then joins
 * that condition with date bounds read from the pickers, or returns null while SqlWhere is null.
 * 重置 restores a first-of-month-to-today range and clears the detail fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Pub.Controls.DataGridViewHelper;
using System.Windows.Forms;
using BRITEZA.BLL.家庭农场.生产记录;

namespace BRITEZA.UI.Forms.家庭农场.生产作业记录
{
    public class frm生产作业记录查询 : Pub.Controls.BaseFormSearch
    {
        #region Designer创建代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpb制单日期 = new System.Windows.Forms.GroupBox();
            this.rdb范围 = new System.Windows.Forms.RadioButton();
            this.rdb月份 = new System.Windows.Forms.RadioButton();
            this.txt月份 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txt制单日期2 = new System.Windows.Forms.DateTimePicker();
            this.txt制单日期1 = new System.Windows.Forms.DateTimePicker();
            this.gpb明细 = new System.Windows.Forms.GroupBox();
            this.cmb产品 = new Pub.Controls.MultiColumnComboBox();
            this.lbl摘要 = new System.Windows.Forms.Label();
            this.txt生产作业内容 = new System.Windows.Forms.TextBox();
            this.lbl凭证号 = new System.Windows.Forms.Label();
            this.btn取消 = new System.Windows.Forms.Button();
            this.btn确定 = new System.Windows.Forms.Button();
            this.btn重置 = new System.Windows.Forms.Button();
            this.gpb制单日期.SuspendLayout();
            this.gpb明细.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb制单日期
            // 
            this.gpb制单日期.Controls.Add(this.rdb范围);
            this.gpb制单日期.Controls.Add(this.rdb月份);
            this.gpb制单日期.Controls.Add(this.txt月份);
            this.gpb制单日期.Controls.Add(this.label1);
            this.gpb制单日期.Controls.Add(this.txt制单日期2);
            this.gpb制单日期.Controls.Add(this.txt制单日期1);
            this.gpb制单日期.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpb制单日期.Location = new System.Drawing.Point(0, 0);
            this.gpb制单日期.Name = "gpb制单日期";
            this.gpb制单日期.Size = new System.Drawing.Size(584, 57);
            this.gpb制单日期.TabIndex = 11;
            this.gpb制单日期.TabStop = false;
            this.gpb制单日期.Text = "制单日期";
            // 
            // rdb范围
            // 
            this.rdb范围.Checked = true;
            this.rdb范围.Location = new System.Drawing.Point(14, 21);
            this.rdb范围.Name = "rdb范围";
            this.rdb范围.Size = new System.Drawing.Size(80, 24);
            this.rdb范围.TabIndex = 32;
            this.rdb范围.TabStop = true;
            this.rdb范围.Text = "范围:";
            this.rdb范围.UseVisualStyleBackColor = true;
            // 
            // rdb月份
            // 
            this.rdb月份.Location = new System.Drawing.Point(333, 21);
            this.rdb月份.Name = "rdb月份";
            this.rdb月份.Size = new System.Drawing.Size(63, 24);
            this.rdb月份.TabIndex = 31;
            this.rdb月份.Text = "月份:";
            this.rdb月份.UseVisualStyleBackColor = true;
            // 
            // txt月份
            // 
            this.txt月份.CustomFormat = "yyyy-MM";
            this.txt月份.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txt月份.Location = new System.Drawing.Point(390, 21);
            this.txt月份.Name = "txt月份";
            this.txt月份.Size = new System.Drawing.Size(130, 23);
            this.txt月份.TabIndex = 30;
            this.txt月份.Value = new System.DateTime(2018, 7, 12, 0, 0, 0, 0);
            this.txt月份.ValueChanged += new System.EventHandler(this.txt月份_ValueChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(254, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 23);
            this.label1.TabIndex = 29;
            this.label1.Text = "--";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt制单日期2
            // 
            this.txt制单日期2.Location = new System.Drawing.Point(272, 21);
            this.txt制单日期2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt制单日期2.Name = "txt制单日期2";
            this.txt制单日期2.Size = new System.Drawing.Size(130, 23);
            this.txt制单日期2.TabIndex = 28;
            this.txt制单日期2.Value = new System.DateTime(2018, 7, 12, 0, 0, 0, 0);
            this.txt制单日期2.ValueChanged += new System.EventHandler(this.txt制单日期1_ValueChanged);
            // 
            // txt制单日期1
            // 
            this.txt制单日期1.Location = new System.Drawing.Point(104, 21);
            this.txt制单日期1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt制单日期1.Name = "txt制单日期1";
            this.txt制单日期1.Size = new System.Drawing.Size(130, 23);
            this.txt制单日期1.TabIndex = 26;
            this.txt制单日期1.Value = new System.DateTime(2018, 7, 1, 0, 0, 0, 0);
            this.txt制单日期1.ValueChanged += new System.EventHandler(this.txt制单日期1_ValueChanged);
            // 
            // gpb明细
            // 
            this.gpb明细.BackColor = System.Drawing.Color.Transparent;
            this.gpb明细.Controls.Add(this.cmb产品);
            this.gpb明细.Controls.Add(this.lbl摘要);
            this.gpb明细.Controls.Add(this.txt生产作业内容);
            this.gpb明细.Controls.Add(this.lbl凭证号);
            this.gpb明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpb明细.Location = new System.Drawing.Point(0, 57);
            this.gpb明细.Name = "gpb明细";
            this.gpb明细.Size = new System.Drawing.Size(584, 97);
            this.gpb明细.TabIndex = 34;
            this.gpb明细.TabStop = false;
            this.gpb明细.Text = "明细";
            // 
            // cmb产品
            // 
            this.cmb产品.ComboBoxShowFlag = Pub.Controls.EnumComboBoxShowFlag.Code;
            this.cmb产品.ContainsFocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(155)))));
            this.cmb产品.ContainsFocusForeColor = System.Drawing.Color.Black;
            this.cmb产品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb产品.DropDownWidth = 258;
            this.cmb产品.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmb产品.FormattingEnabled = true;
            this.cmb产品.IntegralHeight = false;
            this.cmb产品.Location = new System.Drawing.Point(104, 30);
            this.cmb产品.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmb产品.MaxDropDownItems = 15;
            this.cmb产品.Name = "cmb产品";
            this.cmb产品.SelectType = 0;
            this.cmb产品.Size = new System.Drawing.Size(158, 23);
            this.cmb产品.TabIndex = 30;
            // 
            // lbl摘要
            // 
            this.lbl摘要.AutoSize = true;
            this.lbl摘要.Location = new System.Drawing.Point(47, 33);
            this.lbl摘要.Name = "lbl摘要";
            this.lbl摘要.Size = new System.Drawing.Size(47, 14);
            this.lbl摘要.TabIndex = 29;
            this.lbl摘要.Text = "产品：";
            this.lbl摘要.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt生产作业内容
            // 
            this.txt生产作业内容.CausesValidation = false;
            this.txt生产作业内容.Location = new System.Drawing.Point(104, 62);
            this.txt生产作业内容.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt生产作业内容.Name = "txt生产作业内容";
            this.txt生产作业内容.Size = new System.Drawing.Size(158, 23);
            this.txt生产作业内容.TabIndex = 26;
            // 
            // lbl凭证号
            // 
            this.lbl凭证号.AutoSize = true;
            this.lbl凭证号.Location = new System.Drawing.Point(23, 66);
            this.lbl凭证号.Name = "lbl凭证号";
            this.lbl凭证号.Size = new System.Drawing.Size(71, 14);
            this.lbl凭证号.TabIndex = 27;
            this.lbl凭证号.Text = "生产作业：";
            this.lbl凭证号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn取消
            // 
            this.btn取消.Location = new System.Drawing.Point(499, 160);
            this.btn取消.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(56, 23);
            this.btn取消.TabIndex = 36;
            this.btn取消.Text = "取消";
            this.btn取消.UseVisualStyleBackColor = true;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // btn确定
            // 
            this.btn确定.Location = new System.Drawing.Point(81, 160);
            this.btn确定.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(56, 23);
            this.btn确定.TabIndex = 35;
            this.btn确定.Text = "查询";
            this.btn确定.UseVisualStyleBackColor = true;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // btn重置
            // 
            this.btn重置.Location = new System.Drawing.Point(186, 160);
            this.btn重置.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn重置.Name = "btn重置";
            this.btn重置.Size = new System.Drawing.Size(56, 23);
            this.btn重置.TabIndex = 37;
            this.btn重置.Text = "重置";
            this.btn重置.UseVisualStyleBackColor = true;
            this.btn重置.Click += new System.EventHandler(this.btn重置_Click);
            // 
            // frm生产作业记录查询
            // 
            this.AcceptButton = this.btn确定;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 194);
            this.Controls.Add(this.gpb明细);
            this.Controls.Add(this.btn重置);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.gpb制单日期);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm生产作业记录查询";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查询";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm生产作业记录查询_KeyPress);
            this.Load += new System.EventHandler(this.frm生产作业记录查询_Load);
            this.gpb制单日期.ResumeLayout(false);
            this.gpb制单日期.PerformLayout();
            this.gpb明细.ResumeLayout(false);
            this.gpb明细.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gpb制单日期;
        private System.Windows.Forms.RadioButton rdb范围;
        private System.Windows.Forms.RadioButton rdb月份;
        /// <summary>
        /// Shows yyyy-MM; changing it rewrites both range pickers.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txt月份;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// End of the range; its ValueChanged is wired to the same handler as the start picker.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txt制单日期2;
        /// <summary>
        /// Start of the range; GenerateSqlString uses only its date part as the inclusive lower
        /// bound.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txt制单日期1;
        private System.Windows.Forms.GroupBox gpb明细;
        private System.Windows.Forms.Button btn取消;
        private System.Windows.Forms.Button btn确定;
        /// <summary>
        /// Bound on Load with the item id as value, and that SelectedValue feeds the itemCode
        /// filter.
        /// </summary>
        private Pub.Controls.MultiColumnComboBox cmb产品;
        private System.Windows.Forms.Label lbl摘要;
        private System.Windows.Forms.Button btn重置;
        /// <summary>
        /// Free text matched as a substring of productName.
        /// </summary>
        private System.Windows.Forms.TextBox txt生产作业内容;
        private System.Windows.Forms.Label lbl凭证号;
        #endregion
        #endregion

        /// <summary>
        /// Null after cancel; after a confirmed search it holds the clause built by GetSqlWhere.
        /// </summary>
        private string sqlWhere;

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public frm生产作业记录查询()
        {
            InitializeComponent();
        }
        #endregion

        private void frm生产作业记录查询_Load(object sender, EventArgs e)
        {
            // Products are the items whose itemType starts with DLCY-CP-, shown by displaytitle
            // with id as the value and ordered by displayorder.
            this.cmb产品.DataSource = new ZC_ItemBLL().GetComboboxSource(" itemType like 'DLCY-CP-%' ", "显示:displaytitle;值:id;列宽:displaytitle:150,displaytypetext:100", "displayorder");

            // Start is the first day of the current month: on day 15, AddDays(-14). This keeps the
            // time of day, while the reset button uses Date.
            this.txt制单日期2.Value = DateTime.Now;
            this.txt制单日期1.Value = DateTime.Now.AddDays(-DateTime.Now.Day + 1);
            } 
        private void btn取消_Click(object sender, EventArgs e)
        {
            // Clearing the clause before closing lets the caller tell a cancel from a search.
            this.sqlWhere = null;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// Set by the 查询 and 取消 handlers; while it is null, GenerateSqlString returns null and
        /// there is no search to run.
        /// </summary>
        public string SqlWhere
        {
            get
            {
                return sqlWhere;
            }
            set
            {
                sqlWhere = value;
            }
        }
         
        /// <summary>
        /// Builds only the product and work-text part; the dates are added in GenerateSqlString.
        /// Single quotes in either value are doubled inside the quoted literals. Example: product
        /// A01 and text 播种 give 1=1 and itemCode='A01' and productName like '%播种%'.
        /// </summary>
        private string GetSqlWhere()
        {
            // The 1=1 start lets every later clause begin with and, and leaves all rows when no
            // filter is set.
            string sql = " 1=1 ";

            // A product value of 全部 adds no product filter.
            if (this.cmb产品.SelectedValue.ToString() != "全部")
                sql += " and itemCode='" + cmb产品.SelectedValue.ToString().Replace("'", "''") + "' ";
            // The text is trimmed both for the emptiness test and in the pattern, so input made
            // only of spaces adds no filter.
            if (!string.IsNullOrEmpty(this.txt生产作业内容.Text.Trim()))
                sql += " and productName like '%" + this.txt生产作业内容.Text.Trim().Replace("'", "''") + "%' ";

            return sql;
        }

        /// <summary>
        /// On an invalid range it returns before SqlWhere is set, so SqlWhere keeps its earlier
        /// value and the dialog stays open.
        /// </summary>
        private void btn确定_Click(object sender, EventArgs e)
        {
            if (this.rdb范围.Checked)
            {
                // Start and end are compared only in range mode.
                if (this.txt制单日期1.Value > this.txt制单日期2.Value)
                {
                    MessageBox.Show("起始日期不能大于结束日期！");
                    this.txt制单日期1.Focus();
                    return;
                }
            }

            // The clause holds the product and work-text filters; GenerateSqlString adds the dates.
            this.SqlWhere = GetSqlWhere();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Only dates are used, and the upper bound is exclusive at the day after the end picker's
        /// date. Example: an end on day 12 gives billTime &lt; day 13, so records at any time on
        /// day 12 still match.
        /// </summary>
        public override string GenerateSqlString()
        {
            if (SqlWhere == null)
                return null;
            return SqlWhere + " and billTime>='" + this.txt制单日期1.Value.ToString("yyyy-MM-dd") + "' and billTime<'" + this.txt制单日期2.Value.Date.AddDays(1).ToString("yyyy-MM-dd") + "' ";
        }

        private void btn重置_Click(object sender, EventArgs e)
        {
            // Every combo box in the detail group goes back to its first item and every text box
            // is cleared.
            foreach (Control ctl in this.gpb明细.Controls)
            {
                if (ctl is TextBox)
                {
                    ctl.Text = "";
                }
                else if (ctl is ComboBox)
                {
                    if (((ComboBox)ctl).Name == "cmb产品")
                    {
                        ((ComboBox)ctl).SelectedIndex = 0;
                    }
                    else
                    {
                        ((ComboBox)ctl).SelectedIndex = 0;
                    }
                }
            }

            // Back to range mode, from the first of the month to today, both at midnight.
            this.rdb范围.Checked = true;
            this.txt制单日期1.Value = DateTime.Now.Date.AddDays(-DateTime.Now.Day + 1);
            this.txt制单日期2.Value = DateTime.Now.Date;
            this.rdb范围.Focus();
        }

        private void frm生产作业记录查询_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txt月份_ValueChanged(object sender, EventArgs e)
        {
            DateTime _firstday = this.txt月份.Value;
            DateTime _nextday = DateTime.Now;
            // Picking a month sets the range to that month: a past month of 30 days becomes day 1
            // to day 30, and the current month ends on the picked day.
            _firstday = new DateTime(this.txt月份.Value.Year, this.txt月份.Value.Month, 1);
            // For the current month, the end is the picked day itself, because the AddDays(1) here
            // and the AddDays(-1) below cancel out.
            if (this.txt月份.Value.Year == DateTime.Now.Year && this.txt月份.Value.Month == DateTime.Now.Month)
                _nextday = new DateTime(this.txt月份.Value.AddDays(1).Year, this.txt月份.Value.AddDays(1).Month, this.txt月份.Value.AddDays(1).Day);
            else
                _nextday = _firstday.AddMonths(1);
            // The start is set before the end, so the date check runs against the old end. If the
            // new month lies after the current range, the start-after-end message can appear.
            this.txt制单日期1.Value = _firstday;
            this.txt制单日期2.Value = _nextday.AddDays(-1);
        }

        private void txt制单日期1_ValueChanged(object sender, EventArgs e)
        {
            // Only warns; the dates are left as chosen, and the search button checks again in
            // range mode.
            if (sender is DateTimePicker)
            {
                if (this.txt制单日期1.Value > this.txt制单日期2.Value)
                {
                    MessageBox.Show("起始日期大于结束日期，请重新选择日期！");
                }
            }
        }
    }
}
