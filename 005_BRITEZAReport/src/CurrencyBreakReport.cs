using System.Data;

namespace BRITEZA.Report
{
    /// <summary>Loads the rows of the account balance report into the shared data set CD.CDataSet.</summary>
    public class CurrencyBreakReport
    {
        public CurrencyBreakReport()
        {
            CD.CDataSet.Tables["AmountBalanceTable"].Reset();
        }

        public DataSet Update
        {
            get { return CD.CDataSet; }
        }
    }
}
