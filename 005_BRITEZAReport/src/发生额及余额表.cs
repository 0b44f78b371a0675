/*
 * Displays an amount-and-balance report for an account code, year and period range in a Crystal
 * viewer, and exports it as PDF. Construction loads the amount and currency tables through
 * SetVlaues and configures the viewer. The Load handler then binds formula, report, company,
 * period and caller data to cbReport and suppresses sections according to two display flags. The
 * toolbar's export item is rerouted to ExplortExcl, and closing the form resets the shared
 * Singleton state.
 */
namespace BRITEZA.Report
{
    using BaseClass;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using BRITEZA.BLL;
    using BRITEZA.Common;
    using BRITEZA.Model;

    public class 发生额及余额表 : BaseForm
    {
        private IContainer components;
        private CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Report bound to the viewer; SetVlaues, ConfigureCrystalReports and the Load handler all
        /// set data sources on it.
        /// </summary>
        private CurredBreakReport cbReport;
        /// <summary>
        /// When true, the viewer's tool panel is hidden. Only the second constructor sets it, and
        /// it does so before SetVlaues reads it.
        /// </summary>
        public bool IsExcelModel = false;
        private string DATATABLE_NAME = "AmountBalanceTable";
        private string codeCode;
        private int years;
        private int bperiod;
        private int eperiod;
        /// <summary>
        /// Both flags are read by the Load handler to decide which report sections to suppress.
        /// </summary>
        private bool IsShowMdc;
        private bool IsShowMe;
        /// <summary>
        /// The caller's table is passed to both fetches and bound as the last data source on Load.
        /// </summary>
        private DataTable bz;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.cbReport = new CurredBreakReport();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Cursor = Cursors.Default;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.cbReport;
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(0x186, 0x129);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x186, 0x129);
            base.Controls.Add(this.crystalReportViewer1);
            base.MinimizeBox = false;
            base.Name = "发生额及余额表";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "发生额及余额表";
            base.FormClosed += new FormClosedEventHandler(this.发生额及余额表_FormClosed);
            base.Load += new EventHandler(this.发生额及余额表_Load);
            base.ResumeLayout(false);
        }

        public DataTable DtData { get; set; }

        /// <summary>
        /// Stores the code, year and periods as well as the display flags; the second constructor
        /// keeps only the flags and the table.
        /// </summary>
        public 发生额及余额表(string code, int year, int biod, int eiod, bool isShowMdc, bool isShowMe, DataTable dt)
        {
            this.InitializeComponent();
            this.SetVlaues(code, year, biod, eiod, isShowMdc, isShowMe, dt, false);
            this.codeCode = code;
            this.years = year;
            this.bperiod = biod;
            this.eperiod = eiod;
            this.IsShowMdc = isShowMdc;
            this.IsShowMe = isShowMe;
            this.bz = dt;
        }

        /// <summary>
        /// IsExcelModel must be assigned before SetVlaues, which uses it to choose the tool panel
        /// view.
        /// </summary>
        public 发生额及余额表(string code, int year, int biod, int eiod, bool isShowMdc, bool isShowMe, DataTable dt, bool _IsExcelModel)
        {
            this.InitializeComponent();
            this.IsExcelModel = _IsExcelModel;
            this.SetVlaues(code, year, biod, eiod, isShowMdc, isShowMe, dt, _IsExcelModel);
            this.IsShowMdc = isShowMdc;
            this.IsShowMe = isShowMe;
            this.bz = dt;
        }

        /// <summary>
        /// Asking for page 1 with a page size of int.MaxValue fetches every row in one page.
        /// </summary>
        private void SetVlaues(string code, int year, int biod, int eiod, bool isShowMdc, bool isShowMe, DataTable dt, bool _IsExcelModel)
        {
            // Loads every amount-and-balance row and currency ratio for the range into local table
            // objects, then binds cbReport and configures the viewer.
            CurrencyBreakReport report = new CurrencyBreakReport();
            report.Update.Tables[this.DATATABLE_NAME].Load(new DataReader<AmountBalanceTableBll>(new AmountBalanceTableBll().Fetch(1, int.MaxValue, code, year, biod, eiod, isShowMdc, isShowMe, dt)));
            TableCurrency currency = new TableCurrency();
            currency.Update.Tables["Currency"].Load(new DataReader<CurrencyRatioBLL>(new CurrencyRatioBLL().Fetch(1, int.MaxValue, "", code, year, eiod, dt)));
            this.cbReport.SetDataSource(new TableCount().GetFormulaByName("文件名"));
            this.ConfigureCrystalReports();
            this.crystalReportViewer1.ToolPanelView = IsExcelModel ? ToolPanelViewType.None : ToolPanelViewType.GroupTree;
            this.crystalReportViewer1.ReportSource = this.cbReport;
            this.crystalReportViewer1.Refresh();
            this.crystalReportViewer1.ToolStrip.Visible = true;
            this.crystalReportViewer1.ToolbarImagesList = imageList1;
            this.ReplaceExportButton();
            this.crystalReportViewer1.ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
        }

        /// <summary>
        /// Binds cbReport to the AmountBalanceTable of CD.CDataSet. It then copies the global
        /// server, user, password and database into each table's logon info and assigns the
        /// collection back to the viewer.
        /// </summary>
        private void ConfigureCrystalReports()
        {
            const string tableName = "AmountBalanceTable";
            this.cbReport.SetDataSource(CD.CDataSet.Tables[tableName]);
            this.crystalReportViewer1.Zoom(2);
            this.crystalReportViewer1.ReportSource = this.cbReport;
            this.crystalReportViewer1.Refresh();
            TableLogOnInfos tableLogOnInfos = this.crystalReportViewer1.LogOnInfo;
            foreach (TableLogOnInfo info in tableLogOnInfos)
            {
                info.ConnectionInfo.ServerName = GlobalUnit.DataSource;
                info.ConnectionInfo.UserID = GlobalUnit.UserId;
                info.ConnectionInfo.Password = GlobalUnit.Password;
                info.ConnectionInfo.DatabaseName = GlobalUnit.Database;
            }
            this.crystalReportViewer1.LogOnInfo = tableLogOnInfos;
        }

        /// <summary>
        /// Returns the debit label for "D" and the credit label for any other value, null included.
        /// </summary>
        protected string getFangxiang(string type)
        {
            return ((type == "D") ? "借方" : "贷方");
        }

        /// <summary>
        /// "" becomes "0.00" and "1,234.5" becomes "1234.50"; non-numeric text throws, and null
        /// fails at Replace.
        /// </summary>
        private string FormatNum(string num)
        {
            string str = (num == string.Empty) ? "0.0" : num;
            string str2 = str.Replace(",", "");
            double num2 = Convert.ToDouble(str2);
            return num2.ToString("0.00");
        }

        /// <summary>
        /// Clears the shared form reference only when the Singleton flag is set, then lowers the
        /// flag.
        /// </summary>
        private void 发生额及余额表_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Singleton.IsSingle)
            {
                Singleton.AccountFyForm = null;
                Singleton.IsSingle = false;
            }
        }

        /// <summary>
        /// Loads the formula and report tables filtered by RIGHT "1", then binds them, together
        /// with company, period and caller data, to cbReport. Sections are suppressed before the
        /// later bindings.
        /// </summary>
        private void 发生额及余额表_Load(object sender, EventArgs e)
        {
            TableFormula formula = new TableFormula();
            formula.Update.Tables[GlobalUnit.FORMULA_NAME].Load(new DataReader<FormulaBLL>(new FormulaBLL().GetFormulaByRIGHT("1")));
            TableCount count = new TableCount();
            count.Update.Tables[GlobalUnit.REPORT_NAME].Load(new DataReader<ReportBLL>(new ReportBLL().GetReportInfoByRIGHT("1")));
            DataTable dt = new CompanyBLL().GetItemInfo();
            this.cbReport.SetDataSource(new TableCount().GetFormulaByName("文件名"));
    this.cbReport.SetDataSource(CD.CDataSet.Tables["AmountBalanceTable"]);
            // IsShowMe suppresses Section3 and Section4, and IsShowMdc suppresses Section5 and
            // Section6. Sections are looked up by name, so the report must define them.
            if (this.IsShowMe)
            {
                this.cbReport.ReportDefinition.Sections["Section3"].SectionFormat.EnableSuppress = true;
                this.cbReport.ReportDefinition.Sections["Section4"].SectionFormat.EnableSuppress = true;
            }
            if (this.IsShowMdc)
            {
                this.cbReport.ReportDefinition.Sections["Section5"].SectionFormat.EnableSuppress = true;
                this.cbReport.ReportDefinition.Sections["Section6"].SectionFormat.EnableSuppress = true;
            }
            this.cbReport.SummaryInfo.ReportTitle = "发生额及余额表";
            this.cbReport.SetDataSource(dt);
            this.cbReport.SetDataSource(new TablePeriod().Update.Tables["Period"]);
            this.cbReport.SetDataSource(formula.Update.Tables[GlobalUnit.FORMULA_NAME]);
            this.cbReport.SetDataSource(count.Update.Tables[GlobalUnit.REPORT_NAME]);
            this.cbReport.SetDataSource(this.bz);
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            // The toolbar's export item writes a PDF to the path that GlobalUnit.PrintFile returns
            // for OutPDF.
            this.ExplortExcl(GlobalUnit.PrintFile(ref GlobalUnit.OutPDF));
        }

        /// <summary>
        /// Reroutes toolbar item 8 to the PDF export. Unhooking before hooking keeps repeated calls
        /// from stacking handlers.
        /// </summary>
        private void ReplaceExportButton()
        {
            ToolStripItem item = this.crystalReportViewer1.ToolStrip.Items[8];
            item.Click -= new EventHandler(this.ExportButton_Click);
            item.Click += new EventHandler(this.ExportButton_Click);
        }

        /// <summary>
        /// Exports cbReport as PDF to path and returns path, or shows the exception message and
        /// returns "" on failure. When IsNotWord is set it returns "" at once; because that return
        /// comes before the try, the finally block that clears IsNotWord runs only when an export
        /// is attempted.
        /// </summary>
        public string ExplortExcl(string path)
        {
            string str;
            if (GlobalUnit.IsNotWord)
            {
                return "";
            }
            try
            {
                this.cbReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                this.cbReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                DiskFileDestinationOptions options = new DiskFileDestinationOptions {
                    DiskFileName = path
                };
                this.cbReport.ExportOptions.DestinationOptions = options;
                this.cbReport.Export();
                str = path;
            }
            catch (Exception exception)
            {
                MessageBoxEx.Show(exception.Message);
                str = "";
            }
            finally
            {
                GlobalUnit.IsNotWord = false;
            }
            return str;
        }
    }
}
