using System.Data;

namespace BRITEZA.Report
{
    /// <summary>A data set with the report information table, for loading it and reading its formulas.</summary>
    public class TableCount
    {
        private readonly DataSet update = new DataSet();

        public TableCount()
        {
            update.Tables.Add(GlobalUnit.REPORT_NAME);
        }

        public DataSet Update
        {
            get { return update; }
        }

        /// <summary>The loaded report rows whose displayTitle is the name.</summary>
        public DataTable GetFormulaByName(string name)
        {
            DataTable table = update.Tables[GlobalUnit.REPORT_NAME];
            DataTable result = table.Clone();
            if (table.Columns.Contains("displayTitle"))
                foreach (DataRow row in table.Select("displayTitle='" + name.Replace("'", "''") + "'"))
                    result.ImportRow(row);
            return result;
        }
    }
}
