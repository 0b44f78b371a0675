/*
 * A dialog where the user types a formula directly. Formula trims the text box when read and fills
 * it when set, and each button closes the modal dialog by setting DialogResult to OK or Cancel.
 */
using System;
using System.Windows.Forms;

namespace Zalrevia.WinformControl.ReportFramework.ReportGuide
{
    public partial class frm自定义公式 : BaseClass.BaseForm
    {
        public frm自定义公式()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The formula as typed, for example QM("1001")+FS("1001","借发生额").
        /// </summary>
        public string Formula
        {
            get { return txtFormula.Text.Trim(); }
            set { txtFormula.Text = value; }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
