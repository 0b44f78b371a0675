namespace BRITEZA.Finance.凭证
{
    partial class frm凭证
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pnl表头 = new System.Windows.Forms.Panel();
            this.lbl凭证号 = new System.Windows.Forms.Label();
            this.txt凭证号 = new System.Windows.Forms.TextBox();
            this.lbl制单日期 = new System.Windows.Forms.Label();
            this.dtp制单日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl附单据数 = new System.Windows.Forms.Label();
            this.txt附单据数 = new System.Windows.Forms.TextBox();
            this.dgv分录 = new System.Windows.Forms.DataGridView();
            this.coldigestName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcodeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colmd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colpersonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcustomerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colvendorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coldepartmentCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colitemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl按钮 = new System.Windows.Forms.Panel();
            this.lbl合计 = new System.Windows.Forms.Label();
            this.btn批量录入 = new System.Windows.Forms.Button();
            this.btn保存 = new System.Windows.Forms.Button();
            this.btn关闭 = new System.Windows.Forms.Button();
            this.btn打印 = new System.Windows.Forms.Button();
            this.pnl表头.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv分录)).BeginInit();
            this.pnl按钮.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl表头
            // 
            this.pnl表头.Controls.Add(this.lbl凭证号);
            this.pnl表头.Controls.Add(this.txt凭证号);
            this.pnl表头.Controls.Add(this.lbl制单日期);
            this.pnl表头.Controls.Add(this.dtp制单日期);
            this.pnl表头.Controls.Add(this.lbl附单据数);
            this.pnl表头.Controls.Add(this.txt附单据数);
            this.pnl表头.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl表头.Name = "pnl表头";
            this.pnl表头.Size = new System.Drawing.Size(840, 40);
            // 
            // lbl凭证号
            // 
            this.lbl凭证号.AutoSize = true;
            this.lbl凭证号.Location = new System.Drawing.Point(12, 14);
            this.lbl凭证号.Name = "lbl凭证号";
            this.lbl凭证号.Text = "记字第";
            // 
            // txt凭证号
            // 
            this.txt凭证号.Location = new System.Drawing.Point(70, 10);
            this.txt凭证号.Name = "txt凭证号";
            this.txt凭证号.ReadOnly = true;
            this.txt凭证号.Size = new System.Drawing.Size(80, 21);
            // 
            // lbl制单日期
            // 
            this.lbl制单日期.AutoSize = true;
            this.lbl制单日期.Location = new System.Drawing.Point(180, 14);
            this.lbl制单日期.Name = "lbl制单日期";
            this.lbl制单日期.Text = "制单日期";
            // 
            // dtp制单日期
            // 
            this.dtp制单日期.CustomFormat = "yyyy-MM-dd";
            this.dtp制单日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp制单日期.Location = new System.Drawing.Point(250, 10);
            this.dtp制单日期.Name = "dtp制单日期";
            this.dtp制单日期.Size = new System.Drawing.Size(120, 21);
            // 
            // lbl附单据数
            // 
            this.lbl附单据数.AutoSize = true;
            this.lbl附单据数.Location = new System.Drawing.Point(400, 14);
            this.lbl附单据数.Name = "lbl附单据数";
            this.lbl附单据数.Text = "附单据数";
            // 
            // txt附单据数
            // 
            this.txt附单据数.Location = new System.Drawing.Point(470, 10);
            this.txt附单据数.Name = "txt附单据数";
            this.txt附单据数.Size = new System.Drawing.Size(50, 21);
            this.txt附单据数.Text = "0";
            // 
            // dgv分录
            // 
            this.dgv分录.AutoGenerateColumns = false;
            this.dgv分录.BackgroundColor = System.Drawing.Color.White;
            this.dgv分录.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.coldigestName,
            this.colcodeCode,
            this.colmd,
            this.colmc,
            this.colpersonCode,
            this.colcustomerCode,
            this.colvendorCode,
            this.coldepartmentCode,
            this.colitemCode});
            this.dgv分录.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv分录.Name = "dgv分录";
            this.dgv分录.RowTemplate.Height = 23;
            this.dgv分录.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv分录_CellEndEdit);
            // 
            // coldigestName
            // 
            this.coldigestName.DataPropertyName = "digestName";
            this.coldigestName.HeaderText = "摘要";
            this.coldigestName.Name = "coldigestName";
            this.coldigestName.Width = 200;
            // 
            // colcodeCode
            // 
            this.colcodeCode.DataPropertyName = "codeCode";
            this.colcodeCode.HeaderText = "科目";
            this.colcodeCode.Name = "colcodeCode";
            this.colcodeCode.Width = 100;
            // 
            // colmd
            // 
            this.colmd.DataPropertyName = "md";
            this.colmd.HeaderText = "借方金额";
            this.colmd.Name = "colmd";
            this.colmd.Width = 90;
            this.colmd.ValueType = typeof(decimal);
            this.colmd.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            // 
            // colmc
            // 
            this.colmc.DataPropertyName = "mc";
            this.colmc.HeaderText = "贷方金额";
            this.colmc.Name = "colmc";
            this.colmc.Width = 90;
            this.colmc.ValueType = typeof(decimal);
            this.colmc.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            // 
            // colpersonCode
            // 
            this.colpersonCode.DataPropertyName = "personCode";
            this.colpersonCode.HeaderText = "成员";
            this.colpersonCode.Name = "colpersonCode";
            this.colpersonCode.Width = 70;
            // 
            // colcustomerCode
            // 
            this.colcustomerCode.DataPropertyName = "customerCode";
            this.colcustomerCode.HeaderText = "客户";
            this.colcustomerCode.Name = "colcustomerCode";
            this.colcustomerCode.Width = 70;
            // 
            // colvendorCode
            // 
            this.colvendorCode.DataPropertyName = "vendorCode";
            this.colvendorCode.HeaderText = "供应商";
            this.colvendorCode.Name = "colvendorCode";
            this.colvendorCode.Width = 70;
            // 
            // coldepartmentCode
            // 
            this.coldepartmentCode.DataPropertyName = "departmentCode";
            this.coldepartmentCode.HeaderText = "部门";
            this.coldepartmentCode.Name = "coldepartmentCode";
            this.coldepartmentCode.Width = 70;
            // 
            // colitemCode
            // 
            this.colitemCode.DataPropertyName = "itemCode";
            this.colitemCode.HeaderText = "产品";
            this.colitemCode.Name = "colitemCode";
            this.colitemCode.Width = 70;
            // 
            // pnl按钮
            // 
            this.pnl按钮.Controls.Add(this.lbl合计);
            this.pnl按钮.Controls.Add(this.btn批量录入);
            this.pnl按钮.Controls.Add(this.btn保存);
            this.pnl按钮.Controls.Add(this.btn关闭);
            this.pnl按钮.Controls.Add(this.btn打印);
            this.pnl按钮.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl按钮.Name = "pnl按钮";
            this.pnl按钮.Size = new System.Drawing.Size(840, 40);
            // 
            // lbl合计
            // 
            this.lbl合计.AutoSize = true;
            this.lbl合计.Location = new System.Drawing.Point(12, 14);
            this.lbl合计.Name = "lbl合计";
            // 
            // btn批量录入
            // 
            this.btn批量录入.Location = new System.Drawing.Point(500, 8);
            this.btn批量录入.Name = "btn批量录入";
            this.btn批量录入.Size = new System.Drawing.Size(90, 23);
            this.btn批量录入.Text = "批量录入";
            this.btn批量录入.Click += new System.EventHandler(this.btn批量录入_Click);
            // 
            // btn保存
            // 
            this.btn保存.Location = new System.Drawing.Point(650, 8);
            this.btn保存.Name = "btn保存";
            this.btn保存.Size = new System.Drawing.Size(75, 23);
            this.btn保存.Text = "保存";
            this.btn保存.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btn关闭
            // 
            this.btn关闭.Location = new System.Drawing.Point(740, 8);
            this.btn关闭.Name = "btn关闭";
            this.btn关闭.Size = new System.Drawing.Size(75, 23);
            this.btn关闭.Text = "关闭";
            this.btn关闭.Click += new System.EventHandler(this.btn关闭_Click);
            // 
            // btn打印
            // 
            this.btn打印.Location = new System.Drawing.Point(410, 8);
            this.btn打印.Name = "btn打印";
            this.btn打印.Size = new System.Drawing.Size(75, 23);
            this.btn打印.Text = "打印";
            this.btn打印.Click += new System.EventHandler(this.btn打印_Click);
            // 
            // frm凭证
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 420);
            this.Controls.Add(this.dgv分录);
            this.Controls.Add(this.pnl按钮);
            this.Controls.Add(this.pnl表头);
            this.Name = "frm凭证";
            this.Text = "记账凭证";
            this.pnl表头.ResumeLayout(false);
            this.pnl表头.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv分录)).EndInit();
            this.pnl按钮.ResumeLayout(false);
            this.pnl按钮.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnl表头;
        private System.Windows.Forms.Label lbl凭证号;
        private System.Windows.Forms.TextBox txt凭证号;
        private System.Windows.Forms.Label lbl制单日期;
        private System.Windows.Forms.DateTimePicker dtp制单日期;
        private System.Windows.Forms.Label lbl附单据数;
        private System.Windows.Forms.TextBox txt附单据数;
        private System.Windows.Forms.DataGridView dgv分录;
        private System.Windows.Forms.DataGridViewTextBoxColumn coldigestName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcodeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colmd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colpersonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcustomerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colvendorCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn coldepartmentCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colitemCode;
        private System.Windows.Forms.Panel pnl按钮;
        private System.Windows.Forms.Label lbl合计;
        private System.Windows.Forms.Button btn批量录入;
        private System.Windows.Forms.Button btn保存;
        private System.Windows.Forms.Button btn关闭;
        private System.Windows.Forms.Button btn打印;
    }
}
