namespace BRITEZA.UI.Forms.技术员名册
{
    partial class frm技术员名册导出
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tsp菜单 = new System.Windows.Forms.ToolStrip();
            this.tsb新增 = new System.Windows.Forms.ToolStripButton();
            this.tsb修改 = new System.Windows.Forms.ToolStripButton();
            this.tsb删除 = new System.Windows.Forms.ToolStripButton();
            this.tsb导出 = new System.Windows.Forms.ToolStripButton();
            this.tsb关闭 = new System.Windows.Forms.ToolStripButton();
            this.dgv技术员 = new System.Windows.Forms.DataGridView();
            this.coltechnicianName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colpersonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colworkUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colpersionSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coldtBirthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coltechnicianPost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colmobilePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colisFrezz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsp菜单.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv技术员)).BeginInit();
            this.SuspendLayout();
            // 
            // tsp菜单
            // 
            this.tsp菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb新增,
            this.tsb修改,
            this.tsb删除,
            this.tsb导出,
            this.tsb关闭});
            this.tsp菜单.Name = "tsp菜单";
            // 
            // tsb新增
            // 
            this.tsb新增.Name = "tsb新增";
            this.tsb新增.Text = "新增";
            this.tsb新增.Click += new System.EventHandler(this.tsb新增_Click);
            // 
            // tsb修改
            // 
            this.tsb修改.Name = "tsb修改";
            this.tsb修改.Text = "修改";
            this.tsb修改.Click += new System.EventHandler(this.tsb修改_Click);
            // 
            // tsb删除
            // 
            this.tsb删除.Name = "tsb删除";
            this.tsb删除.Text = "删除";
            this.tsb删除.Click += new System.EventHandler(this.tsb删除_Click);
            // 
            // tsb导出
            // 
            this.tsb导出.Name = "tsb导出";
            this.tsb导出.Text = "导出";
            this.tsb导出.Click += new System.EventHandler(this.tsb导出_Click);
            // 
            // tsb关闭
            // 
            this.tsb关闭.Name = "tsb关闭";
            this.tsb关闭.Text = "关闭";
            this.tsb关闭.Click += new System.EventHandler(this.tsb关闭_Click);
            // 
            // dgv技术员
            // 
            this.dgv技术员.AllowUserToAddRows = false;
            this.dgv技术员.AllowUserToDeleteRows = false;
            this.dgv技术员.AutoGenerateColumns = false;
            this.dgv技术员.BackgroundColor = System.Drawing.Color.White;
            this.dgv技术员.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.coltechnicianName,
            this.colpersonCode,
            this.colworkUnit,
            this.colpersionSex,
            this.coldtBirthday,
            this.coltechnicianPost,
            this.colmobilePhone,
            this.colisFrezz});
            this.dgv技术员.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv技术员.MultiSelect = false;
            this.dgv技术员.Name = "dgv技术员";
            this.dgv技术员.ReadOnly = true;
            this.dgv技术员.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv技术员.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((s, e) => this.tsb修改_Click(s, e));
            // 
            // coltechnicianName
            // 
            this.coltechnicianName.DataPropertyName = "technicianName";
            this.coltechnicianName.HeaderText = "技术员名称";
            this.coltechnicianName.Name = "coltechnicianName";
            this.coltechnicianName.Width = 100;
            // 
            // colpersonCode
            // 
            this.colpersonCode.DataPropertyName = "personCode";
            this.colpersonCode.HeaderText = "身份证号";
            this.colpersonCode.Name = "colpersonCode";
            this.colpersonCode.Width = 150;
            // 
            // colworkUnit
            // 
            this.colworkUnit.DataPropertyName = "workUnit";
            this.colworkUnit.HeaderText = "工作单位";
            this.colworkUnit.Name = "colworkUnit";
            this.colworkUnit.Width = 150;
            // 
            // colpersionSex
            // 
            this.colpersionSex.DataPropertyName = "persionSex";
            this.colpersionSex.HeaderText = "性别";
            this.colpersionSex.Name = "colpersionSex";
            this.colpersionSex.Width = 50;
            // 
            // coldtBirthday
            // 
            this.coldtBirthday.DataPropertyName = "dtBirthday";
            this.coldtBirthday.HeaderText = "出生日期";
            this.coldtBirthday.Name = "coldtBirthday";
            this.coldtBirthday.Width = 90;
            // 
            // coltechnicianPost
            // 
            this.coltechnicianPost.DataPropertyName = "technicianPost";
            this.coltechnicianPost.HeaderText = "专业职称";
            this.coltechnicianPost.Name = "coltechnicianPost";
            this.coltechnicianPost.Width = 90;
            // 
            // colmobilePhone
            // 
            this.colmobilePhone.DataPropertyName = "mobilePhone";
            this.colmobilePhone.HeaderText = "联系电话";
            this.colmobilePhone.Name = "colmobilePhone";
            this.colmobilePhone.Width = 100;
            // 
            // colisFrezz
            // 
            this.colisFrezz.DataPropertyName = "isFrezz";
            this.colisFrezz.HeaderText = "是否冻结";
            this.colisFrezz.Name = "colisFrezz";
            this.colisFrezz.Width = 70;
            // 
            // frm技术员名册导出
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 420);
            this.Controls.Add(this.dgv技术员);
            this.Controls.Add(this.tsp菜单);
            this.Name = "frm技术员名册导出";
            this.Text = "技术员名册";
            this.Load += new System.EventHandler(this.frm技术员名册导出_Load);
            this.tsp菜单.ResumeLayout(false);
            this.tsp菜单.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv技术员)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsp菜单;
        private System.Windows.Forms.ToolStripButton tsb新增;
        private System.Windows.Forms.ToolStripButton tsb修改;
        private System.Windows.Forms.ToolStripButton tsb删除;
        private System.Windows.Forms.ToolStripButton tsb导出;
        private System.Windows.Forms.ToolStripButton tsb关闭;
        private System.Windows.Forms.DataGridView dgv技术员;
        private System.Windows.Forms.DataGridViewTextBoxColumn coltechnicianName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colpersonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colworkUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colpersionSex;
        private System.Windows.Forms.DataGridViewTextBoxColumn coldtBirthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn coltechnicianPost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colmobilePhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colisFrezz;
    }
}
