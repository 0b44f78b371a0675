namespace BRITEZA.Report
{
    /// <summary>The 日记账（大赢发毛样式） report: the bank and cash journal layout of BankBreakReports.</summary>
    public class TBankBreakReports : BankBreakReports
    {
    }
}
