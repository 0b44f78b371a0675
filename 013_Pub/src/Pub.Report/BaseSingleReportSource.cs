using System.Collections.Generic;
using System.Data;

namespace Pub.Report
{
    /// <summary>The table of a one-table report: the named columns of the rows, under a title and subtitle.</summary>
    public class BaseSingleReportSource
    {
        public BaseSingleReportSource(DataTable dt, string title, string subTitle, List<string> columns)
        {
            Result = new DataView(dt).ToTable("Report", false, columns.FindAll(dt.Columns.Contains).ToArray());
            Result.ExtendedProperties["Title"] = title;
            Result.ExtendedProperties["SubTitle"] = subTitle;
        }

        /// <summary>The report's table.</summary>
        public DataTable Result { get; private set; }
    }
}
