namespace Zalrevia.WinformControl.ReportFramework.ReportGuide
{
    partial class frm期末余额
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelFirst = new System.Windows.Forms.Panel();
            this.lstKMBM = new System.Windows.Forms.ListBox();
            this.lblFirst = new System.Windows.Forms.Label();
            this.panelSecond = new System.Windows.Forms.Panel();
            this.panelFX = new System.Windows.Forms.Panel();
            this.cmbFX = new System.Windows.Forms.ComboBox();
            this.lblFX = new System.Windows.Forms.Label();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.lblSecond = new System.Windows.Forms.Label();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnPre = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelFirst.SuspendLayout();
            this.panelFX.SuspendLayout();
            this.panelSecond.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFirst
            // 
            this.panelFirst.Controls.Add(this.lstKMBM);
            this.panelFirst.Controls.Add(this.panelFX);
            this.panelFirst.Controls.Add(this.lblFirst);
            this.panelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFirst.Location = new System.Drawing.Point(0, 0);
            this.panelFirst.Name = "panelFirst";
            this.panelFirst.Padding = new System.Windows.Forms.Padding(10);
            this.panelFirst.Size = new System.Drawing.Size(384, 262);
            this.panelFirst.TabIndex = 0;
            // 
            // lstKMBM
            // 
            this.lstKMBM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstKMBM.IntegralHeight = false;
            this.lstKMBM.Location = new System.Drawing.Point(10, 33);
            this.lstKMBM.Name = "lstKMBM";
            this.lstKMBM.Size = new System.Drawing.Size(364, 219);
            this.lstKMBM.TabIndex = 1;
            // 
            // lblFirst
            // 
            this.lblFirst.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFirst.Location = new System.Drawing.Point(10, 10);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(364, 23);
            this.lblFirst.TabIndex = 0;
            this.lblFirst.Text = "第一步：选择科目";
            // 
            // panelSecond
            // 
            this.panelSecond.Controls.Add(this.txtFormula);
            this.panelSecond.Controls.Add(this.lblSecond);
            this.panelSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSecond.Location = new System.Drawing.Point(0, 0);
            this.panelSecond.Name = "panelSecond";
            this.panelSecond.Size = new System.Drawing.Size(384, 262);
            this.panelSecond.TabIndex = 1;
            // 
            // panelFX
            // 
            this.panelFX.Controls.Add(this.cmbFX);
            this.panelFX.Controls.Add(this.lblFX);
            this.panelFX.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFX.Location = new System.Drawing.Point(10, 217);
            this.panelFX.Name = "panelFX";
            this.panelFX.Size = new System.Drawing.Size(364, 35);
            this.panelFX.TabIndex = 2;
            this.panelFX.Visible = false;
            // 
            // cmbFX
            // 
            this.cmbFX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFX.Items.AddRange(new object[] {
            "借发生额",
            "贷发生额"});
            this.cmbFX.Location = new System.Drawing.Point(80, 8);
            this.cmbFX.Name = "cmbFX";
            this.cmbFX.Size = new System.Drawing.Size(150, 21);
            this.cmbFX.TabIndex = 1;
            // 
            // lblFX
            // 
            this.lblFX.Location = new System.Drawing.Point(0, 11);
            this.lblFX.Name = "lblFX";
            this.lblFX.Size = new System.Drawing.Size(74, 20);
            this.lblFX.TabIndex = 0;
            this.lblFX.Text = "借贷方向";
            // 
            // txtFormula
            // 
            this.txtFormula.Location = new System.Drawing.Point(10, 45);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new System.Drawing.Size(364, 20);
            this.txtFormula.TabIndex = 1;
            // 
            // lblSecond
            // 
            this.lblSecond.Location = new System.Drawing.Point(10, 15);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(364, 23);
            this.lblSecond.TabIndex = 0;
            this.lblSecond.Text = "第二步：确认公式";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnPre);
            this.panelButtons.Controls.Add(this.btnNext);
            this.panelButtons.Controls.Add(this.btnSubmit);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 262);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(384, 44);
            this.panelButtons.TabIndex = 2;
            // 
            // btnPre
            // 
            this.btnPre.Location = new System.Drawing.Point(20, 10);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(80, 25);
            this.btnPre.TabIndex = 0;
            this.btnPre.Text = "上一步";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(108, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 25);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(196, 10);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(80, 25);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(284, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frm期末余额
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 306);
            this.Controls.Add(this.panelSecond);
            this.Controls.Add(this.panelFirst);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm期末余额";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "期末余额";
            this.Load += new System.EventHandler(this.frm期末余额_Load);
            this.panelFX.ResumeLayout(false);
            this.panelFirst.ResumeLayout(false);
            this.panelSecond.ResumeLayout(false);
            this.panelSecond.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelFirst;
        private System.Windows.Forms.ListBox lstKMBM;
        private System.Windows.Forms.Label lblFirst;
        private System.Windows.Forms.Panel panelSecond;
        private System.Windows.Forms.Label lblSecond;
        private System.Windows.Forms.TextBox txtFormula;
        protected System.Windows.Forms.Panel panelFX;
        private System.Windows.Forms.Label lblFX;
        protected System.Windows.Forms.ComboBox cmbFX;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCancel;
    }
}
