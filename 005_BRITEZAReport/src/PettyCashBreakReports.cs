namespace BRITEZA.Report
{
    /// <summary>The 现金日记账（导出 Excel 用） report: the bank and cash journal layout of BankBreakReports.</summary>
    public class PettyCashBreakReports : BankBreakReports
    {
    }
}
