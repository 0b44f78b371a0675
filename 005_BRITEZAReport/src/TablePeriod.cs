using System.Data;

namespace BRITEZA.Report
{
    /// <summary>A data set with the report table Period, for loading it.</summary>
    public class TablePeriod
    {
        private readonly DataSet update = new DataSet();

        public TablePeriod()
        {
            update.Tables.Add("Period");
        }

        public DataSet Update
        {
            get { return update; }
        }
    }
}
