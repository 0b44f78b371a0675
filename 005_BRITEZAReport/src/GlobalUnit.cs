using System.Data.Common;
using System.Windows.Forms;
using Maticsoft.DBUtility;

namespace BRITEZA.Report
{
    /// <summary>State the report forms share: output files, the report data set names and the database the reports read.</summary>
    public static class GlobalUnit
    {
        public const string FORMULA_NAME = "Formula";
        public const string REPORT_NAME = "Report";
        public static string OutExcel = "";
        public static string OutPDF = "";
        /// <summary>Set while an export is running, so a second one does not start.</summary>
        public static bool IsNotWord;

        public static string DataSource { get { return Part("Data Source"); } }
        public static string Database { get { return Part("Data Source"); } }
        public static string UserId { get { return Part("User ID"); } }
        public static string Password { get { return Part("Password"); } }

        private static string Part(string key)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = DbHelperSQL.connectionString };
            object value;
            return builder.TryGetValue(key, out value) ? value.ToString() : "";
        }

        /// <summary>The extension of the report layouts.</summary>
        public static string GetReportExtName()
        {
            return ".rpt";
        }

        /// <summary>Asks where to write an output file, keeps the answer in file and returns it ("" when cancelled).</summary>
        public static string PrintFile(ref string file)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { FileName = file, Filter = (ReferenceEquals(file, OutPDF) ? "PDF|*.pdf" : "Excel|*.xls") + "|*.*|*.*" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return "";
                file = dialog.FileName;
                return file;
            }
        }
    }
}
