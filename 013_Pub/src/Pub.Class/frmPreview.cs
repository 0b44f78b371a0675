using System.Data;
using System.Windows.Forms;
using BRITEZA.Report;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace Pub.Class
{
    /// <summary>The preview window of the receipts: the receipt report on the given rows.</summary>
    public class frmPreview : Form
    {
        private readonly DataTable data;
        private readonly CrystalReportViewer viewer = new CrystalReportViewer { Dock = DockStyle.Fill };

        public frmPreview(DataTable dt)
        {
            data = dt;
            Text = "收据打印";
            Controls.Add(viewer);
        }

        public string Titles { get; set; }
        public string 辅助往来 { get; set; }

        /// <summary>The receipt report on the rows (table R_Liqdjsj), titled Titles; shown in this window when show is true.</summary>
        public rpt收据打印 preview(bool show)
        {
            rpt收据打印 report = new rpt收据打印();
            DataTable table = data.Copy();
            table.TableName = "R_Liqdjsj";
            report.SetDataSource(table);
            report.SummaryInfo.ReportTitle = Titles;
            viewer.ReportSource = report;
            if (show)
                Show();
            return report;
        }

        /// <summary>Writes the receipts for Excel into the folder, as the file.</summary>
        public void ExportToExcle(string path, string fileName)
        {
            preview(false).ExportToDisk(ExportFormatType.Excel, System.IO.Path.Combine(path, fileName));
        }
    }
}
