namespace Zalrevia.WinformControl.ReportFramework.ReportGuide
{
    /// <summary>
    /// 公式向导: 累计发生额 (LFS), the steps of frm期末余额 with its own function and the debit/credit direction.
    /// </summary>
    public class frm累计发生额 : frm期末余额
    {
        public frm累计发生额()
        {
            this.Text = "累计发生额";
            panelFX.Visible = true;
            cmbFX.SelectedIndex = 0;
        }

        protected override string BuildFormula(string kmbm)
        {
            return "LFS(\"" + kmbm + "\",\"" + cmbFX.Text + "\")";
        }
    }
}
