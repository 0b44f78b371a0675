namespace BRITEZA.Report
{
    /// <summary>The 日记账 report: the bank and cash journal layout of BankBreakReports.</summary>
    public class ZD_Report_Rjourna : BankBreakReports
    {
    }
}
