namespace Zalrevia.WinformControl.ReportFramework.ReportGuide
{
    /// <summary>
    /// 公式向导: 年期初额 (NQC), the steps of frm期末余额 with its own function.
    /// </summary>
    public class frm年期初额 : frm期末余额
    {
        public frm年期初额()
        {
            this.Text = "年期初额";
        }

        protected override string BuildFormula(string kmbm)
        {
            return "NQC(\"" + kmbm + "\")";
        }
    }
}
