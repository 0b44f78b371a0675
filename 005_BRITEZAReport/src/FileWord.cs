using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BRITEZA.Report
{
    /// <summary>Saves a report to a file.</summary>
    public static class FileWord
    {
        /// <summary>Writes the report's tables to path as an Excel export, titled title; a new file when replace is true.</summary>
        public static void SaveReportFileExcel(string path, ReportDocument report, string title, bool replace)
        {
            if (!replace && System.IO.File.Exists(path))
                return;
            report.SummaryInfo.ReportTitle = title;
            report.ExportToDisk(ExportFormatType.Excel, path);
        }
    }
}
