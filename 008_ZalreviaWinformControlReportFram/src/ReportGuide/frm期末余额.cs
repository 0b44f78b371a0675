using System;
using System.Data;
using System.Windows.Forms;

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
            if (lstKMBM.DataSource == null)
            {
                DataTable dt = new ReportFunction().GetAll_KMBM().Tables[0];
                dt.Columns.Add("km", typeof(string), "kmbm + ' ' + code_name");
                lstKMBM.DisplayMember = "km";
                lstKMBM.ValueMember = "kmbm";
                lstKMBM.DataSource = dt;
            }
        }

        /// <summary>
        /// The formula the guide built, for example QM("1001").
        /// </summary>
        public string Formula
        {
            get { return txtFormula.Text.Trim(); }
        }

        /// <summary>
        /// The formula for the chosen account: 期末余额 QM. The other guides give their own function.
        /// </summary>
        protected virtual string BuildFormula(string kmbm)
        {
            return "QM(\"" + kmbm + "\")";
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
            // Next builds the formula for the chosen account and shows it on the second step. No
            // input is checked here.
            txtFormula.Text = BuildFormula(Convert.ToString(lstKMBM.SelectedValue));
            panelSecond.BringToFront();
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            panelFirst.BringToFront();
        }
    }
}
