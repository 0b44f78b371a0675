using System.Data;

namespace BRITEZA.Report
{
    /// <summary>The data sources of the report layouts.</summary>
    public class SqlText
    {
        /// <summary>A ReportsDataSet holding only the named tables (empty), for reports of the given layout extension.</summary>
        public ReportsDataSet GetReportDataSourceByRPT(string extName, string[] tableNames)
        {
            ReportsDataSet ds = new ReportsDataSet();
            for (int i = ds.Tables.Count - 1; i >= 0; i--)
                if (System.Array.IndexOf(tableNames, ds.Tables[i].TableName) < 0)
                    ds.Tables.RemoveAt(i);
            return ds;
        }
    }
}
