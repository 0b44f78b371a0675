using System.Drawing;
using System.Windows.Forms;

namespace BRITEZA.TemplateDesginer
{
    public partial class frm报表预览
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlTool;
        private Button btn打印;
        private Button btn关闭;
        private System.Drawing.Printing.PrintDocument printDocument1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTool = new Panel();
            this.btn打印 = new Button();
            this.btn关闭 = new Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pnlTool.SuspendLayout();
            this.SuspendLayout();
            this.btn打印.Location = new Point(8, 6);
            this.btn打印.Size = new Size(75, 25);
            this.btn打印.Text = "打印";
            this.btn打印.Click += new System.EventHandler(this.btn打印_Click);
            this.btn关闭.Location = new Point(90, 6);
            this.btn关闭.Size = new Size(75, 25);
            this.btn关闭.Text = "关闭";
            this.btn关闭.Click += new System.EventHandler(this.btn关闭_Click);
            this.pnlTool.Controls.Add(this.btn打印);
            this.pnlTool.Controls.Add(this.btn关闭);
            this.pnlTool.Dock = DockStyle.Top;
            this.pnlTool.Height = 37;
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.ClientSize = new Size(700, 500);
            this.Controls.Add(this.pnlTool);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "报表预览";
            this.pnlTool.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
