namespace BRITEZA.Finance.凭证
{
    partial class frm凭证查询
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gpb制单日期 = new System.Windows.Forms.GroupBox();
            this.rdb范围 = new System.Windows.Forms.RadioButton();
            this.rdb月份 = new System.Windows.Forms.RadioButton();
            this.txt月份 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txt制单日期2 = new System.Windows.Forms.DateTimePicker();
            this.txt制单日期1 = new System.Windows.Forms.DateTimePicker();
            this.gpb明细 = new System.Windows.Forms.GroupBox();
            this.lbl凭证号 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt凭证号2 = new System.Windows.Forms.TextBox();
            this.txt凭证号1 = new System.Windows.Forms.TextBox();
            this.lbl制单人 = new System.Windows.Forms.Label();
            this.cmb审核人 = new Pub.Controls.MultiColumnComboBox();
            this.cmb制单人 = new Pub.Controls.MultiColumnComboBox();
            this.lbl审核人 = new System.Windows.Forms.Label();
            this.btn取消 = new System.Windows.Forms.Button();
            this.btn确定 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmb会计科目 = new Pub.Controls.MultiColumnComboBox();
            this.cmb摘要 = new Pub.Controls.MultiColumnComboBox();
            this.lbl科目 = new System.Windows.Forms.Label();
            this.lbl摘要 = new System.Windows.Forms.Label();
            this.txt金额2 = new Pub.Controls.TextBoxEx();
            this.txt金额1 = new Pub.Controls.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl金额 = new System.Windows.Forms.Label();
            this.btn重置 = new System.Windows.Forms.Button();
            this.gpb制单日期.SuspendLayout();
            this.gpb明细.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb制单日期
            // 
            this.gpb制单日期.Controls.Add(this.rdb月份);
            this.gpb制单日期.Controls.Add(this.txt月份);
            this.gpb制单日期.Controls.Add(this.rdb范围);
            this.gpb制单日期.Controls.Add(this.txt制单日期1);
            this.gpb制单日期.Controls.Add(this.label1);
            this.gpb制单日期.Controls.Add(this.txt制单日期2);
            this.gpb制单日期.Location = new System.Drawing.Point(12, 12);
            this.gpb制单日期.Name = "gpb制单日期";
            this.gpb制单日期.Size = new System.Drawing.Size(400, 80);
            this.gpb制单日期.TabIndex = 0;
            this.gpb制单日期.TabStop = false;
            this.gpb制单日期.Text = "制单日期";
            // 
            // rdb月份
            // 
            this.rdb月份.AutoSize = true;
            this.rdb月份.Location = new System.Drawing.Point(12, 22);
            this.rdb月份.Name = "rdb月份";
            this.rdb月份.Size = new System.Drawing.Size(47, 16);
            this.rdb月份.TabIndex = 0;
            this.rdb月份.TabStop = true;
            this.rdb月份.Text = "月份";
            this.rdb月份.UseVisualStyleBackColor = true;
            // 
            // txt月份
            // 
            this.txt月份.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txt月份.Location = new System.Drawing.Point(80, 20);
            this.txt月份.Name = "txt月份";
            this.txt月份.ShowUpDown = true;
            this.txt月份.Size = new System.Drawing.Size(140, 21);
            this.txt月份.TabIndex = 1;
            this.txt月份.ValueChanged += new System.EventHandler(this.txt月份_ValueChanged);
            // 
            // rdb范围
            // 
            this.rdb范围.AutoSize = true;
            this.rdb范围.Location = new System.Drawing.Point(12, 50);
            this.rdb范围.Name = "rdb范围";
            this.rdb范围.Size = new System.Drawing.Size(47, 16);
            this.rdb范围.TabIndex = 2;
            this.rdb范围.Text = "范围";
            this.rdb范围.UseVisualStyleBackColor = true;
            // 
            // txt制单日期1
            // 
            this.txt制单日期1.Location = new System.Drawing.Point(80, 48);
            this.txt制单日期1.Name = "txt制单日期1";
            this.txt制单日期1.Size = new System.Drawing.Size(140, 21);
            this.txt制单日期1.TabIndex = 3;
            this.txt制单日期1.ValueChanged += new System.EventHandler(this.txt制单日期1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(228, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "至";
            // 
            // txt制单日期2
            // 
            this.txt制单日期2.Location = new System.Drawing.Point(252, 48);
            this.txt制单日期2.Name = "txt制单日期2";
            this.txt制单日期2.Size = new System.Drawing.Size(140, 21);
            this.txt制单日期2.TabIndex = 5;
            // 
            // gpb明细
            // 
            this.gpb明细.Controls.Add(this.lbl凭证号);
            this.gpb明细.Controls.Add(this.txt凭证号1);
            this.gpb明细.Controls.Add(this.label2);
            this.gpb明细.Controls.Add(this.txt凭证号2);
            this.gpb明细.Controls.Add(this.lbl制单人);
            this.gpb明细.Controls.Add(this.cmb制单人);
            this.gpb明细.Controls.Add(this.lbl审核人);
            this.gpb明细.Controls.Add(this.cmb审核人);
            this.gpb明细.Location = new System.Drawing.Point(12, 98);
            this.gpb明细.Name = "gpb明细";
            this.gpb明细.Size = new System.Drawing.Size(400, 110);
            this.gpb明细.TabIndex = 1;
            this.gpb明细.TabStop = false;
            this.gpb明细.Text = "明细";
            // 
            // lbl凭证号
            // 
            this.lbl凭证号.AutoSize = true;
            this.lbl凭证号.Location = new System.Drawing.Point(12, 24);
            this.lbl凭证号.Name = "lbl凭证号";
            this.lbl凭证号.Size = new System.Drawing.Size(41, 12);
            this.lbl凭证号.TabIndex = 0;
            this.lbl凭证号.Text = "凭证号";
            // 
            // txt凭证号1
            // 
            this.txt凭证号1.Location = new System.Drawing.Point(80, 20);
            this.txt凭证号1.Name = "txt凭证号1";
            this.txt凭证号1.Size = new System.Drawing.Size(140, 21);
            this.txt凭证号1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(228, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "至";
            // 
            // txt凭证号2
            // 
            this.txt凭证号2.Location = new System.Drawing.Point(252, 20);
            this.txt凭证号2.Name = "txt凭证号2";
            this.txt凭证号2.Size = new System.Drawing.Size(140, 21);
            this.txt凭证号2.TabIndex = 3;
            // 
            // lbl制单人
            // 
            this.lbl制单人.AutoSize = true;
            this.lbl制单人.Location = new System.Drawing.Point(12, 52);
            this.lbl制单人.Name = "lbl制单人";
            this.lbl制单人.Size = new System.Drawing.Size(41, 12);
            this.lbl制单人.TabIndex = 4;
            this.lbl制单人.Text = "制单人";
            // 
            // cmb制单人
            // 
            this.cmb制单人.Location = new System.Drawing.Point(80, 48);
            this.cmb制单人.Name = "cmb制单人";
            this.cmb制单人.Size = new System.Drawing.Size(140, 20);
            this.cmb制单人.TabIndex = 5;
            // 
            // lbl审核人
            // 
            this.lbl审核人.AutoSize = true;
            this.lbl审核人.Location = new System.Drawing.Point(12, 80);
            this.lbl审核人.Name = "lbl审核人";
            this.lbl审核人.Size = new System.Drawing.Size(41, 12);
            this.lbl审核人.TabIndex = 6;
            this.lbl审核人.Text = "审核人";
            // 
            // cmb审核人
            // 
            this.cmb审核人.Location = new System.Drawing.Point(80, 76);
            this.cmb审核人.Name = "cmb审核人";
            this.cmb审核人.Size = new System.Drawing.Size(140, 20);
            this.cmb审核人.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl科目);
            this.groupBox1.Controls.Add(this.cmb会计科目);
            this.groupBox1.Controls.Add(this.lbl摘要);
            this.groupBox1.Controls.Add(this.cmb摘要);
            this.groupBox1.Controls.Add(this.lbl金额);
            this.groupBox1.Controls.Add(this.txt金额1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt金额2);
            this.groupBox1.Location = new System.Drawing.Point(12, 214);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 110);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // lbl科目
            // 
            this.lbl科目.AutoSize = true;
            this.lbl科目.Location = new System.Drawing.Point(12, 24);
            this.lbl科目.Name = "lbl科目";
            this.lbl科目.Size = new System.Drawing.Size(29, 12);
            this.lbl科目.TabIndex = 0;
            this.lbl科目.Text = "科目";
            // 
            // cmb会计科目
            // 
            this.cmb会计科目.Location = new System.Drawing.Point(80, 20);
            this.cmb会计科目.Name = "cmb会计科目";
            this.cmb会计科目.Size = new System.Drawing.Size(312, 20);
            this.cmb会计科目.TabIndex = 1;
            // 
            // lbl摘要
            // 
            this.lbl摘要.AutoSize = true;
            this.lbl摘要.Location = new System.Drawing.Point(12, 52);
            this.lbl摘要.Name = "lbl摘要";
            this.lbl摘要.Size = new System.Drawing.Size(29, 12);
            this.lbl摘要.TabIndex = 2;
            this.lbl摘要.Text = "摘要";
            // 
            // cmb摘要
            // 
            this.cmb摘要.Location = new System.Drawing.Point(80, 48);
            this.cmb摘要.Name = "cmb摘要";
            this.cmb摘要.Size = new System.Drawing.Size(312, 20);
            this.cmb摘要.TabIndex = 3;
            // 
            // lbl金额
            // 
            this.lbl金额.AutoSize = true;
            this.lbl金额.Location = new System.Drawing.Point(12, 80);
            this.lbl金额.Name = "lbl金额";
            this.lbl金额.Size = new System.Drawing.Size(29, 12);
            this.lbl金额.TabIndex = 4;
            this.lbl金额.Text = "金额";
            // 
            // txt金额1
            // 
            this.txt金额1.Location = new System.Drawing.Point(80, 76);
            this.txt金额1.Name = "txt金额1";
            this.txt金额1.Size = new System.Drawing.Size(140, 21);
            this.txt金额1.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(228, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "至";
            // 
            // txt金额2
            // 
            this.txt金额2.Location = new System.Drawing.Point(252, 76);
            this.txt金额2.Name = "txt金额2";
            this.txt金额2.Size = new System.Drawing.Size(140, 21);
            this.txt金额2.TabIndex = 7;
            // 
            // btn重置
            // 
            this.btn重置.Location = new System.Drawing.Point(175, 334);
            this.btn重置.Name = "btn重置";
            this.btn重置.Size = new System.Drawing.Size(75, 23);
            this.btn重置.TabIndex = 3;
            this.btn重置.Text = "重置";
            this.btn重置.UseVisualStyleBackColor = true;
            this.btn重置.Click += new System.EventHandler(this.btn重置_Click);
            // 
            // btn确定
            // 
            this.btn确定.Location = new System.Drawing.Point(256, 334);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(75, 23);
            this.btn确定.TabIndex = 4;
            this.btn确定.Text = "确定";
            this.btn确定.UseVisualStyleBackColor = true;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // btn取消
            // 
            this.btn取消.Location = new System.Drawing.Point(337, 334);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(75, 23);
            this.btn取消.TabIndex = 5;
            this.btn取消.Text = "取消";
            this.btn取消.UseVisualStyleBackColor = true;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // frm凭证查询
            // 
            this.ClientSize = new System.Drawing.Size(424, 369);
            this.Controls.Add(this.gpb制单日期);
            this.Controls.Add(this.gpb明细);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn重置);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.btn取消);
            this.KeyPreview = true;
            this.Name = "frm凭证查询";
            this.Text = "凭证查询";
            this.Load += new System.EventHandler(this.frm凭证查询_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm凭证查询_KeyPress);
            this.gpb制单日期.ResumeLayout(false);
            this.gpb制单日期.PerformLayout();
            this.gpb明细.ResumeLayout(false);
            this.gpb明细.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gpb制单日期;
        private System.Windows.Forms.RadioButton rdb范围;
        private System.Windows.Forms.RadioButton rdb月份;
        private System.Windows.Forms.DateTimePicker txt月份;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker txt制单日期2;
        private System.Windows.Forms.DateTimePicker txt制单日期1;
        private System.Windows.Forms.GroupBox gpb明细;
        private System.Windows.Forms.Label lbl凭证号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt凭证号2;
        private System.Windows.Forms.TextBox txt凭证号1;
        private System.Windows.Forms.Label lbl制单人;
        private Pub.Controls.MultiColumnComboBox cmb审核人;
        private Pub.Controls.MultiColumnComboBox cmb制单人;
        private System.Windows.Forms.Label lbl审核人;
        private System.Windows.Forms.Button btn取消;
        private System.Windows.Forms.Button btn确定;
        private System.Windows.Forms.GroupBox groupBox1;
        private Pub.Controls.MultiColumnComboBox cmb会计科目;
        private Pub.Controls.MultiColumnComboBox cmb摘要;
        private System.Windows.Forms.Label lbl科目;
        private System.Windows.Forms.Label lbl摘要;
        private Pub.Controls.TextBoxEx txt金额2;
        private Pub.Controls.TextBoxEx txt金额1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl金额;
        private System.Windows.Forms.Button btn重置;
    }
}
