using System;
using System.Windows.Forms;
using Zalrevia.WinformControl.FNATable;
using Pub.Class;

namespace Zalrevia.WinformControl.ReportFramework.ReportGuide
{
    public partial class frm期末余额 : BaseClass.BaseForm
    {
        public frm期末余额()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The two step panels are stacked. The caller reuses this form, so each load brings the
        /// first step to the front again.
        /// </summary>
        private void frm期末余额_Load(object sender, EventArgs e)
        {
            panelFirst.BringToFront();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The Next and Back buttons only switch which step panel is on top. No input is
            // checked here.
            panelSecond.BringToFront();
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            panelFirst.BringToFront();
        }
    }
}
