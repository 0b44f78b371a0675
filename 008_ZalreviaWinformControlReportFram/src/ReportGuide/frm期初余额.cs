namespace Zalrevia.WinformControl.ReportFramework.ReportGuide
{
    /// <summary>
    /// 公式向导: 期初余额 (QC), the steps of frm期末余额 with its own function.
    /// </summary>
    public class frm期初余额 : frm期末余额
    {
        public frm期初余额()
        {
            this.Text = "期初余额";
        }

        protected override string BuildFormula(string kmbm)
        {
            return "QC(\"" + kmbm + "\")";
        }
    }
}
