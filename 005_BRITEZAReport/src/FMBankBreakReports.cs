namespace BRITEZA.Report
{
    /// <summary>The 日记账（发毛样式） report: the bank and cash journal layout of BankBreakReports.</summary>
    public class FMBankBreakReports : BankBreakReports
    {
    }
}
