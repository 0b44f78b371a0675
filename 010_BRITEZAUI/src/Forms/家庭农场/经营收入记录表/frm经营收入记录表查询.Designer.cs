namespace BRITEZA.UI.Forms.家庭农场.经营收入记录表
{
    partial class frm经营收入记录表查询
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.btn取消 = new System.Windows.Forms.Button();
            this.btn确定 = new System.Windows.Forms.Button();
            this.lbl摘要 = new System.Windows.Forms.Label();
            this.btn重置 = new System.Windows.Forms.Button();
            this.txt关键词 = new System.Windows.Forms.TextBox();
            this.gpb制单日期.SuspendLayout();
            this.gpb明细.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpb制单日期
            // 
            this.gpb制单日期.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(232)))), ((int)(((byte)(249)))));
            this.gpb制单日期.Controls.Add(this.rdb范围);
            this.gpb制单日期.Controls.Add(this.rdb月份);
            this.gpb制单日期.Controls.Add(this.txt月份);
            this.gpb制单日期.Controls.Add(this.label1);
            this.gpb制单日期.Controls.Add(this.txt制单日期2);
            this.gpb制单日期.Controls.Add(this.txt制单日期1);
            this.gpb制单日期.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpb制单日期.Location = new System.Drawing.Point(23, 54);
            this.gpb制单日期.Name = "gpb制单日期";
            this.gpb制单日期.Size = new System.Drawing.Size(240, 110);
            this.gpb制单日期.TabIndex = 5;
            this.gpb制单日期.TabStop = false;
            this.gpb制单日期.Text = "归属日期";
            // 
            // rdb范围
            // 
            this.rdb范围.AutoSize = true;
            this.rdb范围.Checked = true;
            this.rdb范围.Location = new System.Drawing.Point(21, 24);
            this.rdb范围.Name = "rdb范围";
            this.rdb范围.Size = new System.Drawing.Size(47, 16);
            this.rdb范围.TabIndex = 1;
            this.rdb范围.TabStop = true;
            this.rdb范围.Text = "范围";
            this.rdb范围.UseVisualStyleBackColor = true;
            // 
            // rdb月份
            // 
            this.rdb月份.AutoSize = true;
            this.rdb月份.Location = new System.Drawing.Point(21, 69);
            this.rdb月份.Name = "rdb月份";
            this.rdb月份.Size = new System.Drawing.Size(47, 16);
            this.rdb月份.TabIndex = 1;
            this.rdb月份.TabStop = true;
            this.rdb月份.Text = "月份";
            this.rdb月份.UseVisualStyleBackColor = true;
            // 
            // txt月份
            // 
            this.txt月份.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt月份.CustomFormat = "yyyy-MM";
            this.txt月份.Font = new System.Drawing.Font("宋体", 10F);
            this.txt月份.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txt月份.Location = new System.Drawing.Point(73, 66);
            this.txt月份.Name = "txt月份";
            this.txt月份.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt月份.ShowUpDown = true;
            this.txt月份.Size = new System.Drawing.Size(121, 23);
            this.txt月份.TabIndex = 0;
            this.txt月份.Value = new System.DateTime(2023, 2, 7, 10, 10, 41, 0);
            this.txt月份.ValueChanged += new System.EventHandler(this.txt月份_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(122, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "从";
            // 
            // txt制单日期2
            // 
            this.txt制单日期2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt制单日期2.CustomFormat = "yyyy-MM-dd";
            this.txt制单日期2.Font = new System.Drawing.Font("宋体", 10F);
            this.txt制单日期2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txt制单日期2.Location = new System.Drawing.Point(129, 44);
            this.txt制单日期2.Name = "txt制单日期2";
            this.txt制单日期2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt制单日期2.ShowUpDown = true;
            this.txt制单日期2.Size = new System.Drawing.Size(105, 23);
            this.txt制单日期2.TabIndex = 8;
            this.txt制单日期2.ValueChanged += new System.EventHandler(this.txt制单日期1_ValueChanged);
            // 
            // txt制单日期1
            // 
            this.txt制单日期1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt制单日期1.CustomFormat = "yyyy-MM-dd";
            this.txt制单日期1.Font = new System.Drawing.Font("宋体", 10F);
            this.txt制单日期1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txt制单日期1.Location = new System.Drawing.Point(21, 44);
            this.txt制单日期1.Name = "txt制单日期1";
            this.txt制单日期1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt制单日期1.ShowUpDown = true;
            this.txt制单日期1.Size = new System.Drawing.Size(105, 23);
            this.txt制单日期1.TabIndex = 7;
            this.txt制单日期1.ValueChanged += new System.EventHandler(this.txt制单日期1_ValueChanged);
            // 
            // gpb明细
            // 
            this.gpb明细.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(232)))), ((int)(((byte)(249)))));
            this.gpb明细.Controls.Add(this.btn取消);
            this.gpb明细.Controls.Add(this.btn确定);
            this.gpb明细.Controls.Add(this.lbl摘要);
            this.gpb明细.Controls.Add(this.btn重置);
            this.gpb明细.Controls.Add(this.txt关键词);
            this.gpb明细.Location = new System.Drawing.Point(23, 180);
            this.gpb明细.Name = "gpb明细";
            this.gpb明细.Size = new System.Drawing.Size(240, 121);
            this.gpb明细.TabIndex = 6;
            this.gpb明细.TabStop = false;
            this.gpb明细.Text = "关键词";
            // 
            // btn取消
            // 
            this.btn取消.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn取消.Image = global::BRITEZA.UI.Properties.Resources.取消_Img;
            this.btn取消.Location = new System.Drawing.Point(122, 83);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(83, 24);
            this.btn取消.TabIndex = 13;
            this.btn取消.Text = "取消";
            this.btn取消.UseVisualStyleBackColor = true;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // btn确定
            // 
            this.btn确定.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn确定.Image = global::BRITEZA.UI.Properties.Resources.btn确定_Img;
            this.btn确定.Location = new System.Drawing.Point(30, 83);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(83, 24);
            this.btn确定.TabIndex = 14;
            this.btn确定.Text = "确定";
            this.btn确定.UseVisualStyleBackColor = true;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // lbl摘要
            // 
            this.lbl摘要.AutoSize = true;
            this.lbl摘要.Location = new System.Drawing.Point(12, 29);
            this.lbl摘要.Name = "lbl摘要";
            this.lbl摘要.Size = new System.Drawing.Size(53, 12);
            this.lbl摘要.TabIndex = 11;
            this.lbl摘要.Text = "经营人：";
            // 
            // btn重置
            // 
            this.btn重置.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn重置.Image = global::BRITEZA.UI.Properties.Resources.btn重置_Img;
            this.btn重置.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn重置.Location = new System.Drawing.Point(122, 52);
            this.btn重置.Name = "btn重置";
            this.btn重置.Size = new System.Drawing.Size(83, 24);
            this.btn重置.TabIndex = 12;
            this.btn重置.Text = "还原";
            this.btn重置.UseVisualStyleBackColor = true;
            this.btn重置.Visible = false;
            this.btn重置.Click += new System.EventHandler(this.btn重置_Click);
            // 
            // txt关键词
            // 
            this.txt关键词.Font = new System.Drawing.Font("宋体", 10F);
            this.txt关键词.Location = new System.Drawing.Point(66, 26);
            this.txt关键词.Name = "txt关键词";
            this.txt关键词.Size = new System.Drawing.Size(148, 23);
            this.txt关键词.TabIndex = 7;
            // 
            // frm经营收入记录表查询
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 312);
            this.ControlBox = false;
            this.Controls.Add(this.gpb明细);
            this.Controls.Add(this.gpb制单日期);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(-1, -1);
            this.MaximizeBox = false;
            this.Name = "frm经营收入记录表查询";
            this.ShowInTaskbar = false;
            this.Text = "查询凭证";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm经营收入记录表查询_KeyPress);
            this.Load += new System.EventHandler(this.frm经营收入记录表查询_Load);
            this.gpb制单日期.ResumeLayout(false);
            this.gpb制单日期.PerformLayout();
            this.gpb明细.ResumeLayout(false);
            this.gpb明细.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpb制单日期;
        private System.Windows.Forms.RadioButton rdb范围;
        private System.Windows.Forms.RadioButton rdb月份;
        private System.Windows.Forms.DateTimePicker txt月份;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker txt制单日期2;
        private System.Windows.Forms.DateTimePicker txt制单日期1;
        private System.Windows.Forms.GroupBox gpb明细;
        private System.Windows.Forms.Button btn取消;
        private System.Windows.Forms.Button btn确定;
        private System.Windows.Forms.Label lbl摘要;
        private System.Windows.Forms.Button btn重置;
        private System.Windows.Forms.TextBox txt关键词;

    }
}
