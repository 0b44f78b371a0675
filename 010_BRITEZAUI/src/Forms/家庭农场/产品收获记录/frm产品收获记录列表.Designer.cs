namespace BRITEZA.UI.Forms.家庭农场.产品收获记录
{
    partial class frm产品收获记录列表
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tsp菜单;
        private System.Windows.Forms.ToolStripButton tsb查询;
        private System.Windows.Forms.ToolStripButton tsb刷新;
        private System.Windows.Forms.ToolStripButton tsb打印;
        private System.Windows.Forms.ToolStripButton tsb导出Excel;
        private System.Windows.Forms.ToolStripButton tsb报表统计;
        private System.Windows.Forms.ToolStripButton tsb关闭;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dgv产品收获记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Pub.Controls.BaseNavigator baseNavigator1;

        private BRITEZA.BLL.zd_jtnc_gatheringBLL bll = new BRITEZA.BLL.zd_jtnc_gatheringBLL();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsp菜单 = new System.Windows.Forms.ToolStrip();
            this.tsb查询 = new System.Windows.Forms.ToolStripButton();
            this.tsb刷新 = new System.Windows.Forms.ToolStripButton();
            this.tsb打印 = new System.Windows.Forms.ToolStripButton();
            this.tsb导出Excel = new System.Windows.Forms.ToolStripButton();
            this.tsb报表统计 = new System.Windows.Forms.ToolStripButton();
            this.tsb关闭 = new System.Windows.Forms.ToolStripButton();
            this.dgv产品收获记录 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            this.tsp菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsp菜单
            // 
            this.tsp菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsb查询,
                this.tsb刷新,
                this.tsb打印,
                this.tsb导出Excel,
                this.tsb报表统计,
                this.tsb关闭});
            this.tsp菜单.Location = new System.Drawing.Point(0, 0);
            this.tsp菜单.Name = "tsp菜单";
            this.tsp菜单.Size = new System.Drawing.Size(900, 25);
            this.tsp菜单.TabIndex = 0;
            // 
            // tsb查询
            // 
            this.tsb查询.Name = "tsb查询";
            this.tsb查询.Text = "查询";
            this.tsb查询.Click += new System.EventHandler(this.tsb查询_Click);
            // 
            // tsb刷新
            // 
            this.tsb刷新.Name = "tsb刷新";
            this.tsb刷新.Text = "刷新";
            this.tsb刷新.Click += new System.EventHandler(this.tsb刷新_Click);
            // 
            // tsb打印
            // 
            this.tsb打印.Name = "tsb打印";
            this.tsb打印.Text = "打印";
            this.tsb打印.Click += new System.EventHandler(this.tsi打印_Click);
            // 
            // tsb导出Excel
            // 
            this.tsb导出Excel.Name = "tsb导出Excel";
            this.tsb导出Excel.Text = "导出Excel";
            this.tsb导出Excel.Click += new System.EventHandler(this.tsb导出Excel_Click);
            // 
            // tsb报表统计
            // 
            this.tsb报表统计.Name = "tsb报表统计";
            this.tsb报表统计.Text = "报表统计";
            this.tsb报表统计.Click += new System.EventHandler(this.tsb报表统计_Click);
            // 
            // tsb关闭
            // 
            this.tsb关闭.Name = "tsb关闭";
            this.tsb关闭.Text = "关闭";
            this.tsb关闭.Click += new System.EventHandler(this.tsb关闭_Click);
            // 
            // id (SetGridViewFormat adds it after the layout's columns)
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "编号";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // dgv产品收获记录
            // 
            this.dgv产品收获记录.AllowUserToAddRows = false;
            this.dgv产品收获记录.AutoGenerateColumns = false;
            this.dgv产品收获记录.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv产品收获记录.Location = new System.Drawing.Point(0, 25);
            this.dgv产品收获记录.Name = "dgv产品收获记录";
            this.dgv产品收获记录.ReadOnly = true;
            this.dgv产品收获记录.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv产品收获记录.Size = new System.Drawing.Size(900, 447);
            this.dgv产品收获记录.TabIndex = 1;
            this.dgv产品收获记录.DataSourceChanged += new System.EventHandler(this.dgv产品收获记录_DataSourceChanged);
            // 
            // baseNavigator1
            // 
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.baseNavigator1.Location = new System.Drawing.Point(0, 472);
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.Size = new System.Drawing.Size(900, 28);
            this.baseNavigator1.TabIndex = 2;
            // 
            // frm产品收获记录列表
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dgv产品收获记录);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.tsp菜单);
            this.DefaultBindingSource = this.bindingSource1;
            this.Name = "frm产品收获记录列表";
            this.Text = "产品收获记录";
            this.Load += new System.EventHandler(this.frm产品收获记录列表_Load);
            this.tsp菜单.ResumeLayout(false);
            this.tsp菜单.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
