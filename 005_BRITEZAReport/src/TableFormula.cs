using System.Data;

namespace BRITEZA.Report
{
    /// <summary>A data set with the report table GlobalUnit.FORMULA_NAME, for loading it.</summary>
    public class TableFormula
    {
        private readonly DataSet update = new DataSet();

        public TableFormula()
        {
            update.Tables.Add(GlobalUnit.FORMULA_NAME);
        }

        public DataSet Update
        {
            get { return update; }
        }
    }
}
