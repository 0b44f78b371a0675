namespace Zalrevia.WinformControl.ReportFramework
{
    partial class ucFormulaSet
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panelTitlebar = new System.Windows.Forms.Panel();
            this.lblTitleBar = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btn年期初额 = new System.Windows.Forms.Button();
            this.btn期初余额 = new System.Windows.Forms.Button();
            this.btn期末余额 = new System.Windows.Forms.Button();
            this.btn发生额 = new System.Windows.Forms.Button();
            this.btn累计发生额 = new System.Windows.Forms.Button();
            this.btn自定义公式 = new System.Windows.Forms.Button();
            this.panelTitlebar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitlebar
            // 
            this.panelTitlebar.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelTitlebar.Controls.Add(this.lblTitleBar);
            this.panelTitlebar.Controls.Add(this.btnClose);
            this.panelTitlebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitlebar.Location = new System.Drawing.Point(0, 0);
            this.panelTitlebar.Name = "panelTitlebar";
            this.panelTitlebar.Size = new System.Drawing.Size(180, 24);
            this.panelTitlebar.TabIndex = 0;
            this.panelTitlebar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitlebar_MouseDown);
            this.panelTitlebar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitlebar_MouseMove);
            // 
            // lblTitleBar
            // 
            this.lblTitleBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleBar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTitleBar.Location = new System.Drawing.Point(0, 0);
            this.lblTitleBar.Name = "lblTitleBar";
            this.lblTitleBar.Size = new System.Drawing.Size(156, 24);
            this.lblTitleBar.TabIndex = 0;
            this.lblTitleBar.Text = "公式向导";
            this.lblTitleBar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitleBar_MouseDown);
            this.lblTitleBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTitleBar_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(156, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(24, 24);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "×";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseDown);
            this.btnClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseMove);
            // 
            // btn年期初额
            // 
            this.btn年期初额.Location = new System.Drawing.Point(10, 32);
            this.btn年期初额.Name = "btn年期初额";
            this.btn年期初额.Size = new System.Drawing.Size(160, 26);
            this.btn年期初额.TabIndex = 1;
            this.btn年期初额.Text = "年期初额";
            this.btn年期初额.Click += new System.EventHandler(this.btn年期初额_Click);
            // 
            // btn期初余额
            // 
            this.btn期初余额.Location = new System.Drawing.Point(10, 64);
            this.btn期初余额.Name = "btn期初余额";
            this.btn期初余额.Size = new System.Drawing.Size(160, 26);
            this.btn期初余额.TabIndex = 2;
            this.btn期初余额.Text = "期初余额";
            this.btn期初余额.Click += new System.EventHandler(this.btn期初余额_Click);
            // 
            // btn期末余额
            // 
            this.btn期末余额.Location = new System.Drawing.Point(10, 96);
            this.btn期末余额.Name = "btn期末余额";
            this.btn期末余额.Size = new System.Drawing.Size(160, 26);
            this.btn期末余额.TabIndex = 3;
            this.btn期末余额.Text = "期末余额";
            this.btn期末余额.Click += new System.EventHandler(this.btn期末余额_Click);
            // 
            // btn发生额
            // 
            this.btn发生额.Location = new System.Drawing.Point(10, 128);
            this.btn发生额.Name = "btn发生额";
            this.btn发生额.Size = new System.Drawing.Size(160, 26);
            this.btn发生额.TabIndex = 4;
            this.btn发生额.Text = "发生额";
            this.btn发生额.Click += new System.EventHandler(this.btn发生额_Click);
            // 
            // btn累计发生额
            // 
            this.btn累计发生额.Location = new System.Drawing.Point(10, 160);
            this.btn累计发生额.Name = "btn累计发生额";
            this.btn累计发生额.Size = new System.Drawing.Size(160, 26);
            this.btn累计发生额.TabIndex = 5;
            this.btn累计发生额.Text = "累计发生额";
            this.btn累计发生额.Click += new System.EventHandler(this.btn累计发生额_Click);
            // 
            // btn自定义公式
            // 
            this.btn自定义公式.Location = new System.Drawing.Point(10, 192);
            this.btn自定义公式.Name = "btn自定义公式";
            this.btn自定义公式.Size = new System.Drawing.Size(160, 26);
            this.btn自定义公式.TabIndex = 6;
            this.btn自定义公式.Text = "自定义公式";
            this.btn自定义公式.Click += new System.EventHandler(this.btn自定义公式_Click);
            // 
            // ucFormulaSet
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panelTitlebar);
            this.Controls.Add(this.btn年期初额);
            this.Controls.Add(this.btn期初余额);
            this.Controls.Add(this.btn期末余额);
            this.Controls.Add(this.btn发生额);
            this.Controls.Add(this.btn累计发生额);
            this.Controls.Add(this.btn自定义公式);
            this.Name = "ucFormulaSet";
            this.Size = new System.Drawing.Size(182, 228);
            this.panelTitlebar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTitlebar;
        private System.Windows.Forms.Label lblTitleBar;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btn年期初额;
        private System.Windows.Forms.Button btn期初余额;
        private System.Windows.Forms.Button btn期末余额;
        private System.Windows.Forms.Button btn发生额;
        private System.Windows.Forms.Button btn累计发生额;
        private System.Windows.Forms.Button btn自定义公式;
    }
}
