using System.Drawing;
using System.Windows.Forms;

namespace BRITEZA.TemplateDesginer
{
    public partial class UC单据报表预览
    {
        private System.ComponentModel.IContainer components = null;
        public ucWorkSpace ucWorkSpace1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucWorkSpace1 = new ucWorkSpace();
            this.SuspendLayout();
            this.ucWorkSpace1.Location = new Point(10, 10);
            this.AutoScroll = true;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.ucWorkSpace1);
            this.Size = new Size(600, 400);
            this.ResumeLayout(false);
        }
    }
}
