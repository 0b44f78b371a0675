using System.Data;

namespace BRITEZA.Report
{
    /// <summary>The data set the account balance report reads: the rows CurrencyBreakReport loads.</summary>
    public static class CD
    {
        public static readonly DataSet CDataSet = new DataSet("CD");

        static CD()
        {
            CDataSet.Tables.Add("AmountBalanceTable");
        }
    }
}
