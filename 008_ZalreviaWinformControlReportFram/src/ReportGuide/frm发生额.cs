namespace Zalrevia.WinformControl.ReportFramework.ReportGuide
{
    /// <summary>
    /// 公式向导: 发生额 (FS), the steps of frm期末余额 with its own function and the debit/credit direction.
    /// </summary>
    public class frm发生额 : frm期末余额
    {
        public frm发生额()
        {
            this.Text = "发生额";
            panelFX.Visible = true;
            cmbFX.SelectedIndex = 0;
        }

        protected override string BuildFormula(string kmbm)
        {
            return "FS(\"" + kmbm + "\",\"" + cmbFX.Text + "\")";
        }
    }
}
