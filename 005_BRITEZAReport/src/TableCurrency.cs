using System.Data;

namespace BRITEZA.Report
{
    /// <summary>A data set with the report table Currency, for loading it.</summary>
    public class TableCurrency
    {
        private readonly DataSet update = new DataSet();

        public TableCurrency()
        {
            update.Tables.Add("Currency");
        }

        public DataSet Update
        {
            get { return update; }
        }
    }
}
