using System;
using System.Windows.Forms;
using Zalrevia.WinformControl.FNATable;
using Pub.Class;

namespace Zalrevia.WinformControl.ReportFramework.ReportGuide
{
    public partial class frm自定义公式 : BaseClass.BaseForm
    {
        public frm自定义公式()
        {
            InitializeComponent();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns this value.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
