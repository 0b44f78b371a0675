namespace BRITEZA.Finance.凭证
{
    partial class frm批量导入
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// (The Excel namespace has Button, Label and the like too, so the WinForms types are named in full.)
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv凭证 = new System.Windows.Forms.DataGridView();
            this.pnl按钮 = new System.Windows.Forms.Panel();
            this.btn导出 = new System.Windows.Forms.Button();
            this.btn导入 = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv凭证)).BeginInit();
            this.pnl按钮.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv凭证
            // 
            this.dgv凭证.BackgroundColor = System.Drawing.Color.White;
            this.dgv凭证.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv凭证.Name = "dgv凭证";
            this.dgv凭证.RowTemplate.Height = 23;
            this.dgv凭证.TabIndex = 0;
            this.dgv凭证.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv凭证_CellEndEdit);
            // 
            // pnl按钮
            // 
            this.pnl按钮.Controls.Add(this.btn导出);
            this.pnl按钮.Controls.Add(this.btn导入);
            this.pnl按钮.Controls.Add(this.btnCreate);
            this.pnl按钮.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl按钮.Name = "pnl按钮";
            this.pnl按钮.Size = new System.Drawing.Size(800, 40);
            this.pnl按钮.TabIndex = 1;
            // 
            // btn导出
            // 
            this.btn导出.Location = new System.Drawing.Point(12, 8);
            this.btn导出.Name = "btn导出";
            this.btn导出.Size = new System.Drawing.Size(100, 23);
            this.btn导出.TabIndex = 0;
            this.btn导出.Text = "选择Excel文件";
            this.btn导出.Click += new System.EventHandler(this.btn导出_Click);
            // 
            // btn导入
            // 
            this.btn导入.Location = new System.Drawing.Point(124, 8);
            this.btn导入.Name = "btn导入";
            this.btn导入.Size = new System.Drawing.Size(75, 23);
            this.btn导入.TabIndex = 1;
            this.btn导入.Text = "导入";
            this.btn导入.Click += new System.EventHandler(this.btn导入_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(211, 8);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 2;
            this.btnCreate.Text = "生成凭证";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // frm批量导入
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgv凭证);
            this.Controls.Add(this.pnl按钮);
            this.Name = "frm批量导入";
            this.Text = "批量导入";
            this.Load += new System.EventHandler(this.frm批量导入_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv凭证)).EndInit();
            this.pnl按钮.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgv凭证;
        private System.Windows.Forms.Panel pnl按钮;
        private System.Windows.Forms.Button btn导出;
        private System.Windows.Forms.Button btn导入;
        private System.Windows.Forms.Button btnCreate;
    }
}
