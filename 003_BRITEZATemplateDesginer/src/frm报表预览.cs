/*
 * Shows a bill preview control under a toolbar and prints it. The print button starts the
 * PrintDocument, whose page event has the preview's workspace draw the page onto the printer's
 * Graphics.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BRITEZA.TemplateDesginer
{
    /// <summary>
    /// The preview window: shows a bill preview and prints its page on the printer named.
    /// </summary>
    public partial class frm报表预览 : Form
    {
        private UC单据报表预览 _预览;

        public frm报表预览()
        {
            InitializeComponent();
        }

        public string PrinterName
        {
            set
            {
                // Null leaves the printer already set in the printer settings.
                if (value != null)
                    this.printDocument1.PrinterSettings.PrinterName = value;
            }
        }

        public DialogResult ShowDialog(UC单据报表预览 uc)
        {
            this._预览 = uc;
            uc.Dock = DockStyle.Fill;
            this.Controls.Add(uc);
            // A Fill-docked control is laid out after the top toolbar only when it is in front, so
            // it takes the space below the bar.
            uc.BringToFront();
            return this.ShowDialog();
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            this._预览.ucWorkSpace1.Print(e.Graphics);
        }

        private void btn打印_Click(object sender, EventArgs e)
        {
            try
            {
                this.printDocument1.Print();
            }
            catch (Exception ex)
            {
                // A print failure is shown in a message box rather than left unhandled.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
