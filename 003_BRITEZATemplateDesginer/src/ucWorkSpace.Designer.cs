using System.Drawing;
using System.Windows.Forms;

namespace BRITEZA.TemplateDesginer
{
    public partial class ucWorkSpace
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.None;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.DoubleBuffered = true;
            this.Location = new Point(10, 10);
            this.Name = "ucWorkSpace";
            this.Size = new Size(400, 300);
            this.ResumeLayout(false);
        }
    }
}
