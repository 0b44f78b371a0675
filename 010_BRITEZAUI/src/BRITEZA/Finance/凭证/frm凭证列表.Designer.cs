namespace BRITEZA.Finance.凭证
{
    partial class frm凭证列表
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm凭证列表));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsp菜单 = new System.Windows.Forms.ToolStrip();
            this.tsb刷新 = new System.Windows.Forms.ToolStripButton();
            this.tsb查询 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lblMessage = new System.Windows.Forms.ToolStripLabel();
            this.dgv凭证1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.凭证编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.年 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.会计期间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.总分录数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.凭证类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.借方金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.贷方金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.制单人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.审核人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记账人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.制单日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb关闭 = new System.Windows.Forms.ToolStripButton();
            this.tsp菜单.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv凭证1)).BeginInit();
            this.SuspendLayout();
            // 
            // tsp菜单
            // 
            this.tsp菜单.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsp菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb刷新,
            this.tsb查询,
            this.toolStripLabel1,
            this.lblMessage,
            this.toolStripSeparator1,
            this.tsb关闭});
            this.tsp菜单.Location = new System.Drawing.Point(0, 0);
            this.tsp菜单.Name = "tsp菜单";
            this.tsp菜单.Size = new System.Drawing.Size(872, 27);
            this.tsp菜单.TabIndex = 0;
            this.tsp菜单.Text = "demo1";
            // 
            // tsb刷新
            // 
            this.tsb刷新.AutoToolTip = false;
            this.tsb刷新.Image = global::BRITEZA.Finance.Properties.Resources.Refresh;
            this.tsb刷新.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb刷新.Name = "tsb刷新";
            this.tsb刷新.Size = new System.Drawing.Size(69, 24);
            this.tsb刷新.Text = "刷新(&S)";
            this.tsb刷新.Click += new System.EventHandler(this.tsb刷新_Click);
            // 
            // tsb查询
            // 
            this.tsb查询.AutoToolTip = false;
            this.tsb查询.Image = ((System.Drawing.Image)(resources.GetObject("tsb查询.Image")));
            this.tsb查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb查询.Name = "tsb查询";
            this.tsb查询.Size = new System.Drawing.Size(69, 24);
            this.tsb查询.Text = "查询(&S)";
            this.tsb查询.Click += new System.EventHandler(this.tsb查询_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(97, 24);
            this.toolStripLabel1.Text = "当前账套  :";
            this.toolStripLabel1.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(107, 24);
            this.lblMessage.Text = "无当前账套！";
            this.lblMessage.Visible = false;
            // 
            // dgv凭证1
            // 
            this.dgv凭证1.AllowUserToAddRows = false;
            this.dgv凭证1.AllowUserToDeleteRows = false;
            this.dgv凭证1.AllowUserToOrderColumns = true;
            this.dgv凭证1.BackgroundColor = System.Drawing.Color.White;
            this.dgv凭证1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv凭证1.CausesValidation = false;
            this.dgv凭证1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
            this.dgv凭证1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgv凭证1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.凭证编号,
            this.年,
            this.会计期间,
            this.总分录数,
            this.凭证类别,
            this.借方金额,
            this.贷方金额,
            this.状态,
            this.单据数,
            this.制单人,
            this.审核人,
            this.记账人,
            this.制单日期});
            this.dgv凭证1.ContextMenuStrip = null;
            this.dgv凭证1.CurrentPageIndex = 1;
            this.dgv凭证1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv凭证1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv凭证1.EnableHeadersVisualStyles = false;
            this.dgv凭证1.Location = new System.Drawing.Point(0, 27);
            this.dgv凭证1.MultiSelect = false;
            this.dgv凭证1.Name = "dgv凭证1";
            this.dgv凭证1.PagerControl = null;
            this.dgv凭证1.Pagination = null;
            this.dgv凭证1.QueryCondition = null;
            this.dgv凭证1.ReadOnly = true;
            this.dgv凭证1.RowHeadersWidth = 55;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgv凭证1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv凭证1.RowTemplate.Height = 23;
            this.dgv凭证1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv凭证1.Size = new System.Drawing.Size(872, 401);
            this.dgv凭证1.TabIndex = 2;
            this.dgv凭证1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv凭证1_CellDoubleClick);
            // 
            // 凭证编号
            // 
            this.凭证编号.DataPropertyName = "凭证编号";
            this.凭证编号.HeaderText = "凭证编号";
            this.凭证编号.Name = "凭证编号";
            this.凭证编号.ReadOnly = true;
            this.凭证编号.Width = 85;
            // 
            // 年
            // 
            this.年.DataPropertyName = "年";
            this.年.HeaderText = "年";
            this.年.Name = "年";
            this.年.ReadOnly = true;
            this.年.Width = 50;
            // 
            // 会计期间
            // 
            this.会计期间.DataPropertyName = "会计期间";
            this.会计期间.HeaderText = "会计期间";
            this.会计期间.Name = "会计期间";
            this.会计期间.ReadOnly = true;
            this.会计期间.Width = 70;
            // 
            // 总分录数
            // 
            this.总分录数.DataPropertyName = "总分录数";
            this.总分录数.HeaderText = "总分录数";
            this.总分录数.Name = "总分录数";
            this.总分录数.ReadOnly = true;
            this.总分录数.Width = 75;
            // 
            // 凭证类别
            // 
            this.凭证类别.DataPropertyName = "凭证类别";
            this.凭证类别.HeaderText = "凭证类别";
            this.凭证类别.Name = "凭证类别";
            this.凭证类别.ReadOnly = true;
            this.凭证类别.Width = 75;
            // 
            // 借方金额
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            dataGridViewCellStyle2.NullValue = null;
            this.借方金额.DefaultCellStyle = dataGridViewCellStyle2;
            this.借方金额.DataPropertyName = "借方金额";
            this.借方金额.HeaderText = "借方金额";
            this.借方金额.Name = "借方金额";
            this.借方金额.ReadOnly = true;
            this.借方金额.Width = 80;
            // 
            // 贷方金额
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            dataGridViewCellStyle3.NullValue = null;
            this.贷方金额.DefaultCellStyle = dataGridViewCellStyle3;
            this.贷方金额.DataPropertyName = "贷方金额";
            this.贷方金额.HeaderText = "贷方金额";
            this.贷方金额.Name = "贷方金额";
            this.贷方金额.ReadOnly = true;
            this.贷方金额.Width = 80;
            // 
            // 状态
            // 
            this.状态.DataPropertyName = "状态";
            this.状态.HeaderText = "状态";
            this.状态.Name = "状态";
            this.状态.ReadOnly = true;
            this.状态.Width = 50;
            // 
            // 单据数
            // 
            this.单据数.DataPropertyName = "单据数";
            this.单据数.HeaderText = "单据数";
            this.单据数.Name = "单据数";
            this.单据数.ReadOnly = true;
            this.单据数.Width = 60;
            // 
            // 制单人
            // 
            this.制单人.DataPropertyName = "制单人";
            this.制单人.HeaderText = "制单人";
            this.制单人.Name = "制单人";
            this.制单人.ReadOnly = true;
            this.制单人.Width = 80;
            // 
            // 审核人
            // 
            this.审核人.DataPropertyName = "审核人";
            this.审核人.HeaderText = "审核人";
            this.审核人.Name = "审核人";
            this.审核人.ReadOnly = true;
            this.审核人.Width = 80;
            // 
            // 记账人
            // 
            this.记账人.DataPropertyName = "记账人";
            this.记账人.HeaderText = "记账人";
            this.记账人.Name = "记账人";
            this.记账人.ReadOnly = true;
            this.记账人.Width = 80;
            // 
            // 制单日期
            // 
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            dataGridViewCellStyle4.NullValue = null;
            this.制单日期.DefaultCellStyle = dataGridViewCellStyle4;
            this.制单日期.DataPropertyName = "制单日期";
            this.制单日期.HeaderText = "制单日期";
            this.制单日期.Name = "制单日期";
            this.制单日期.ReadOnly = true;
            this.制单日期.Width = 90;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tsb关闭
            // 
            this.tsb关闭.AutoToolTip = false;
            this.tsb关闭.Image = global::BRITEZA.Finance.Properties.Resources.Close;
            this.tsb关闭.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb关闭.Name = "tsb关闭";
            this.tsb关闭.Size = new System.Drawing.Size(72, 24);
            this.tsb关闭.Text = "关闭(&C)";
            this.tsb关闭.Click += new System.EventHandler(this.tsb关闭_Click);
            // 
            // frm凭证列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 428);
            this.Controls.Add(this.dgv凭证1);
            this.Controls.Add(this.tsp菜单);
            this.Name = "frm凭证列表";
            this.Text = "会计凭证";
            this.Load += new System.EventHandler(this.frm凭证列表_Load);
            this.tsp菜单.ResumeLayout(false);
            this.tsp菜单.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv凭证1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsp菜单;
        private System.Windows.Forms.ToolStripButton tsb查询;
        private System.Windows.Forms.ToolStripButton tsb刷新;
        private System.Windows.Forms.ToolStripLabel lblMessage;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dgv凭证1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 凭证编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 年;
        private System.Windows.Forms.DataGridViewTextBoxColumn 会计期间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总分录数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 凭证类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 借方金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 贷方金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 制单人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 审核人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记账人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 制单日期;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton tsb关闭;
    }
}
