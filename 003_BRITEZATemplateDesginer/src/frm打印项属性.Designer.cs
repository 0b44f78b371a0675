using System.Drawing;
using System.Windows.Forms;

namespace BRITEZA.TemplateDesginer
{
    public partial class frm打印项属性
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblClientID;
        private TextBox txtClientID;
        private Label lbl内容;
        private TextBox txt内容;
        private Label lbl提示;
        private Label lbl字号;
        private NumericUpDown nud字号;
        private Label lbl边框;
        private NumericUpDown nud边框;
        private Button btn确定;
        private Button btn取消;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblClientID = new Label();
            this.txtClientID = new TextBox();
            this.lbl内容 = new Label();
            this.txt内容 = new TextBox();
            this.lbl提示 = new Label();
            this.lbl字号 = new Label();
            this.nud字号 = new NumericUpDown();
            this.lbl边框 = new Label();
            this.nud边框 = new NumericUpDown();
            this.btn确定 = new Button();
            this.btn取消 = new Button();
            this.SuspendLayout();
            this.lblClientID.Location = new Point(12, 15);
            this.lblClientID.Size = new Size(70, 20);
            this.lblClientID.Text = "编号";
            this.txtClientID.Location = new Point(90, 12);
            this.txtClientID.Size = new Size(200, 21);
            this.lbl内容.Location = new Point(12, 45);
            this.lbl内容.Size = new Size(70, 20);
            this.lbl内容.Text = "内容";
            this.txt内容.Location = new Point(90, 42);
            this.txt内容.Size = new Size(200, 21);
            this.lbl提示.Location = new Point(90, 66);
            this.lbl提示.Size = new Size(200, 20);
            this.lbl提示.Text = "[列名] 取数据源中该列的值";
            this.lbl字号.Location = new Point(12, 93);
            this.lbl字号.Size = new Size(70, 20);
            this.lbl字号.Text = "字号";
            this.nud字号.Location = new Point(90, 90);
            this.nud字号.Minimum = 6M;
            this.nud字号.Maximum = 72M;
            this.nud字号.Size = new Size(60, 21);
            this.nud字号.Value = 9M;
            this.lbl边框.Location = new Point(12, 123);
            this.lbl边框.Size = new Size(70, 20);
            this.lbl边框.Text = "边框宽度";
            this.nud边框.Location = new Point(90, 120);
            this.nud边框.Maximum = 10M;
            this.nud边框.Size = new Size(60, 21);
            this.btn确定.Location = new Point(134, 155);
            this.btn确定.Size = new Size(75, 25);
            this.btn确定.Text = "确定";
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            this.btn取消.DialogResult = DialogResult.Cancel;
            this.btn取消.Location = new Point(215, 155);
            this.btn取消.Size = new Size(75, 25);
            this.btn取消.Text = "取消";
            this.AcceptButton = this.btn确定;
            this.CancelButton = this.btn取消;
            this.ClientSize = new Size(304, 192);
            this.Controls.AddRange(new Control[] { this.lblClientID, this.txtClientID, this.lbl内容, this.txt内容, this.lbl提示, this.lbl字号, this.nud字号, this.lbl边框, this.nud边框, this.btn确定, this.btn取消 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "打印项属性";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
