/*
 * Windows Forms window that shows a Crystal report of stock in/out documents filtered by date
 * range, item and warehouse, and prints it with a chosen printer and paper. The constructor stores
 * the filters and sets the title. On Load, the report is built and filled from
 * FillDataSet.get_churukuDs only for document type 10. Then matching paper sizes and installed
 * printers are loaded into a hidden list and combo box, whose change handlers copy paper size,
 * margins, paper source and printer name onto the report's PrintOptions. Each viewer Paint hooks
 * PrintButton_Click onto the toolbar's print button, which applies the size and printer again
 * before printing.
 */
namespace BRITEZA.Report
{
    using BaseClass;
    using BLL;
    using Model;
    using Pub_Class;
    using System;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using BRITEZA.LicenseLimit;

    public class 出入库单统计 : BaseForm
    {
        /// <summary>
        /// Null until Load builds it, which happens only for document type 10. The print-option
        /// handlers check this before touching it.
        /// </summary>
        private zd_churukuReports chuRuKuDanReport;
        private System.ComponentModel.IContainer components;
        private string CangKuCode;
        private string CangKuName;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private ComboBox comboBoxPrinters;
        private DateTime EndDate;
        /// <summary>
        /// Holds the title text from getFangxiang. It is reused as the name suffix for a custom
        /// paper size.
        /// </summary>
        private string DATATABLE_NAME;
        private string ItemCode;
        private string ItemName;
        private ListBox listBoxPapers;
        /// <summary>
        /// Document type code. Its string form selects the title, and only the value 10 causes a
        /// report to be built.
        /// </summary>
        private int DanJuLeiXing;
        private DateTime StartDate;

        public 出入库单统计(DateTime startDate, DateTime endDate, string itemCode, string itemName, string cangkuCode, string cangkuName, int danJuLeiXing)
        {
            this.InitializeComponent();
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.ItemCode = itemCode;
            this.ItemName = itemName;
            this.CangKuCode = cangkuCode;
            this.CangKuName = cangkuName;
            this.DanJuLeiXing = danJuLeiXing;
            // Runs after InitializeComponent so this overrides the designer title. For a type code
            // getFangxiang does not list, such as 40, both the title and DATATABLE_NAME become
            // empty strings.
            base.Text = this.DATATABLE_NAME = getFangxiang(danJuLeiXing.ToString());
        }

        private void bbReport_RefreshReport(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The report is created, bound to data and placed in the viewer only for type 10. For any
        /// other type the viewer has no source and chuRuKuDanReport stays null.
        /// </summary>
        private void ConfigureCrystalReports()
        {
            if (this.DanJuLeiXing.Equals(10))
            {
                this.chuRuKuDanReport = new zd_churukuReports();
                zd_churukuDs se_churukuDs = FillDataSet.get_churukuDs(this.StartDate, this.EndDate, this.CangKuCode, this.CangKuName, this.ItemCode, this.ItemName, this.DanJuLeiXing);
                // The data set has to be attached before the report is handed to the viewer, so
                // the first render shows the queried rows.
                this.chuRuKuDanReport.SetDataSource(se_churukuDs);
                this.crystalReportViewer1.ReportSource = this.chuRuKuDanReport;
                this.crystalReportViewer1.Zoom(1);
                this.crystalReportViewer1.Dock = DockStyle.Fill;
                this.crystalReportViewer1.DisplayToolbar = true;
            }
        }

        private void crystalReportViewer1_Paint(object sender, PaintEventArgs e)
        {
            this.ReplaceExportButton();
        }

        /// <summary>
        /// Disposes the designer container and the report. The field is set to null so a second
        /// call skips the report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing && (this.chuRuKuDanReport != null))
            {
                this.chuRuKuDanReport.Dispose();
                this.chuRuKuDanReport = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Parses the text as a double using the current culture and formats it back. Any ".00"
        /// substring is then removed. An input such as "3.00" already comes back as "3" from the
        /// double round trip.
        /// </summary>
        private string FormatNum(string num)
        {
            return Convert.ToString(Convert.ToDouble(num)).Replace(".00", "");
        }

        /// <summary>
        /// Formats the parsed date as year, month and day with 年, 月 and 日 after each part. The year
        /// is padded to four digits and the month and day to two.
        /// </summary>
        private string getDay(string day)
        {
            DateTime time = Convert.ToDateTime(day);
            return (time.Year.ToString("0000") + "年" + time.Month.ToString("00") + "月" + time.Day.ToString("00") + "日");
        }

        /// <summary>
        /// Codes 10, 20, 30, 50 and 60 all map to the same title. Any other code, including a null
        /// string, falls through and returns an empty string.
        /// </summary>
        protected string getFangxiang(string type)
        {
            switch (type)
            {
                case "10":
                    return "出入库单统计";

                case "20":
                    return "出入库单统计";

                case "30":
                    return "出入库单统计";

                case "50":
                    return "出入库单统计";

                case "60":
                    return "出入库单统计";
            }
            return "";
        }

        /// <summary>
        /// Zero becomes an empty string so blank cells show instead of 0. Every other value uses
        /// the default double-to-string conversion.
        /// </summary>
        protected string getNum(double num)
        {
            if (num == 0.0)
            {
                return "";
            }
            return Convert.ToString(num);
        }

        /// <summary>
        /// Both the printer combo box and the paper list are invisible. Their selection changes
        /// come from code in the Load handler, not from the user.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxPrinters = new System.Windows.Forms.ComboBox();
            this.listBoxPapers = new System.Windows.Forms.ListBox();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            base.SuspendLayout();
            this.comboBoxPrinters.DisplayMember = "PrinterName";
            this.comboBoxPrinters.FormattingEnabled = true;
            this.comboBoxPrinters.Location = new System.Drawing.Point(0x9c, 0x2c);
            this.comboBoxPrinters.Name = "comboBoxPrinters";
            this.comboBoxPrinters.Size = new System.Drawing.Size(0x37, 20);
            this.comboBoxPrinters.TabIndex = 7;
            this.comboBoxPrinters.ValueMember = "PrinterName";
            this.comboBoxPrinters.Visible = false;
            this.comboBoxPrinters.SelectedIndexChanged += new System.EventHandler(this.comboBoxPrinters_SelectedIndexChanged);
            this.listBoxPapers.DisplayMember = "ChineseName";
            this.listBoxPapers.FormattingEnabled = true;
            this.listBoxPapers.ItemHeight = 12;
            this.listBoxPapers.Location = new System.Drawing.Point(0x40, 0x40);
            this.listBoxPapers.Name = "listBoxPapers";
            this.listBoxPapers.Size = new System.Drawing.Size(0x94, 0x34);
            this.listBoxPapers.TabIndex = 6;
            this.listBoxPapers.ValueMember = "EnglishName";
            this.listBoxPapers.Visible = false;
            this.listBoxPapers.SelectedIndexChanged += new System.EventHandler(this.listBoxPapers_SelectedIndexChanged);
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BackColor = System.Drawing.Color.White;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.Font = new System.Drawing.Font("宋体", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(0x331, 0x266);
            this.crystalReportViewer1.TabIndex = 5;
            this.crystalReportViewer1.Paint += new System.Windows.Forms.PaintEventHandler(this.crystalReportViewer1_Paint);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x331, 0x266);
            base.Controls.Add(this.comboBoxPrinters);
            base.Controls.Add(this.listBoxPapers);
            base.Controls.Add(this.crystalReportViewer1);
            base.Name = "出入库单统计";
            this.Text = "出入库单统计";
            base.Load += new System.EventHandler(this.出入库单统计_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Does nothing unless a report exists and both a paper and a printer are selected. It
        /// applies the paper size, then only the left, right and bottom margins that are nonzero,
        /// then the paper source and the printer name.
        /// </summary>
        private void comboBoxPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.chuRuKuDanReport == null) || (this.listBoxPapers.SelectedItem == null) || (this.comboBoxPrinters.SelectedItem == null))
            {
                return;
            }
            BorderFill _BorderFill = ((PaperSize)this.listBoxPapers.SelectedItem).BorderFill;
            this.chuRuKuDanReport.PrintOptions.PaperSize = this.GetSelectedPaperSize();
            if (_BorderFill != null)
            {
                CrystalDecisions.Shared.PageMargins margins = this.chuRuKuDanReport.PrintOptions.PageMargins;
                // A zero margin in the BorderFill means the report's current margin is kept.
                if (_BorderFill.LeftMargin != 0)
                {
                    margins.leftMargin = _BorderFill.LeftMargin;
                }
                if (_BorderFill.RightMargin != 0)
                {
                    margins.rightMargin = _BorderFill.RightMargin;
                }
                if (_BorderFill.BottomMargin != 0)
                {
                    margins.bottomMargin = _BorderFill.BottomMargin;
                }
                // The edited margins are pushed back onto the report with ApplyPageMargins.
                this.chuRuKuDanReport.PrintOptions.ApplyPageMargins(margins);
            }
            this.chuRuKuDanReport.PrintOptions.PaperSource = ((PaperSize)this.listBoxPapers.SelectedItem).PaperSource;
            this.chuRuKuDanReport.PrintOptions.PrinterName = this.comboBoxPrinters.SelectedItem.ToString();
        }

        /// <summary>
        /// Runs when Load sets SelectedIndex to 0 and on later paper changes. It applies size, all
        /// four nonzero margins and the paper source, and needs the report to exist first.
        /// </summary>
        private void listBoxPapers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.chuRuKuDanReport != null) && (this.chuRuKuDanReport.PrintOptions != null))
            {
                CrystalDecisions.Shared.PaperSize paperSize = this.GetSelectedPaperSize();
                CrystalDecisions.Shared.PaperSource paperSource = ((PaperSize)this.listBoxPapers.SelectedItem).PaperSource;
                BorderFill _BorderFill = ((PaperSize)this.listBoxPapers.SelectedItem).BorderFill;
                this.chuRuKuDanReport.PrintOptions.PaperSize = paperSize;
                if (_BorderFill != null)
                {
                    CrystalDecisions.Shared.PageMargins margins = this.chuRuKuDanReport.PrintOptions.PageMargins;
                    if (_BorderFill.LeftMargin != 0)
                    {
                        margins.leftMargin = _BorderFill.LeftMargin;
                    }
                    if (_BorderFill.RightMargin != 0)
                    {
                        margins.rightMargin = _BorderFill.RightMargin;
                    }
                    if (_BorderFill.TopMargin != 0)
                    {
                        margins.topMargin = _BorderFill.TopMargin;
                    }
                    if (_BorderFill.BottomMargin != 0)
                    {
                        margins.bottomMargin = _BorderFill.BottomMargin;
                    }
                    this.chuRuKuDanReport.PrintOptions.ApplyPageMargins(margins);
                    // Called only after the current BorderFill margins have been applied to the
                    // report, so the values passed on come from before this call.
                    _BorderFill.SetBorderFill(((PaperSize)this.listBoxPapers.SelectedItem).PaperKind);
                }
                this.chuRuKuDanReport.PrintOptions.PaperSource = paperSource;
            }
        }

        /// <summary>
        /// Re-applies paper size and printer just before the toolbar print action. It expects a
        /// built report and a selected printer.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.chuRuKuDanReport.PrintOptions.PaperSize = this.GetSelectedPaperSize();
            this.chuRuKuDanReport.PrintOptions.PrinterName = this.comboBoxPrinters.SelectedItem.ToString();
        }

        /// <summary>
        /// The selected paper's size; a custom paper kind gets a new size built from the item's
        /// height and width, named after the report title.
        /// </summary>
        private CrystalDecisions.Shared.PaperSize GetSelectedPaperSize()
        {
            PaperSize item = (PaperSize)this.listBoxPapers.SelectedItem;
            // The paper kind is compared as text with the name of PaperKind.Custom. Every other
            // kind uses the size stored on the list item.
            if (item.PaperKind.Equals(System.Drawing.Printing.PaperKind.Custom.ToString()))
            {
                // Height is passed before width.
                return new PaperSize("PaperSize." + this.DATATABLE_NAME, 100, 0x140, (int)item.Height, (int)item.Width).PaperSize;
            }
            return item.PaperSize;
        }

        /// <summary>
        /// The report has to exist before the paper index is set, because that assignment fires
        /// listBoxPapers_SelectedIndexChanged, which writes into the report's PrintOptions.
        /// </summary>
        private void 出入库单统计_Load(object sender, EventArgs e)
        {
            this.ConfigureCrystalReports();
            // The export menu is limited to PDF, RPT, Word and RTF.
            this.crystalReportViewer1.AllowedExportFormats = (int)(CrystalDecisions.Shared.ViewerExportFormats.PdfFormat | CrystalDecisions.Shared.ViewerExportFormats.RptFormat | CrystalDecisions.Shared.ViewerExportFormats.WordFormat | CrystalDecisions.Shared.ViewerExportFormats.RtfFormat);
            foreach (PaperSize size in PaperSizeList.Instance)
            {
                // Only paper entries whose ChineseName contains the title text are offered. If
                // none match, setting SelectedIndex to 0 below throws ArgumentOutOfRangeException.
                if (size.ChineseName.Contains("出入库单统计"))
                {
                    this.listBoxPapers.Items.Add(size);
                }
            }
            this.listBoxPapers.SelectedIndex = 0;
            string defaultPrinter = PrinterAccountType.GetDefaultPrinter();
            PrinterAccountType.GetInstalledPrinters();
            foreach (string str2 in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                this.comboBoxPrinters.Items.Add(str2);
            }
            if ((this.comboBoxPrinters.Items.Count >= 0) && (this.comboBoxPrinters.Items.Count >= 0))
            {
                // Shows the system default printer and, when a report exists, makes it the
                // report's print target.
                this.comboBoxPrinters.Text = defaultPrinter;
                if (this.chuRuKuDanReport != null)
                {
                    this.chuRuKuDanReport.PrintOptions.PrinterName = defaultPrinter;
                }
            }
        }

        /// <summary>
        /// Called on every viewer Paint. If the call arrives off the UI thread, it re-enters itself
        /// on the UI thread through Invoke before touching the toolbar.
        /// </summary>
        private void ReplaceExportButton()
        {
            if (this.crystalReportViewer1.InvokeRequired)
            {
                ThreadInvoker invoker = new ThreadInvoker(this.ReplaceExportButton);
                base.Invoke(invoker);
            }
            else
            {
                // The toolbar is looked up by this control key. If it is missing, the cast gives
                // null and nothing is changed.
                ToolStrip toolStrip = (ToolStrip)this.crystalReportViewer1.Controls["CrystalReportViewer1_Toolbar"];
                if (toolStrip != null)
                {
                    foreach (ToolStripItem button in toolStrip.Items)
                    {
                        switch (button.ToolTipText)
                        {
                            case "打印":
                                // Removing the handler before adding it leaves exactly one
                                // subscription, however many times Paint fires.
                                button.Click -= new EventHandler(this.PrintButton_Click);
                                button.Click += new EventHandler(this.PrintButton_Click);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Static helper around the winspool DeviceCapabilities call. The shown members return null
        /// or the supplied default and make no native call.
        /// </summary>
        public class PaperSizeGetter
        {
            public static string OutputPort = string.Empty;

            public static int[] Get_PaperSizes(string printer)
            {
                return null;
            }

            /// <summary>
            /// Native printer capability query from winspool.drv. CharSet.Auto picks the ANSI or
            /// Unicode entry point, and SetLastError keeps the Win32 error code for
            /// Marshal.GetLastWin32Error.
            /// </summary>
            [DllImport("winspool.drv", CharSet=CharSet.Auto, SetLastError=true)]
            public static extern int DeviceCapabilities(string pDevice, string pPort, short fwCapabilities, IntPtr pOutput, IntPtr pDevMode);
            /// <summary>
            /// Returns defaultValue unchanged for any capability and printer.
            /// </summary>
            private static int FastDeviceCapabilities(short capability, IntPtr pointerToBuffer, int defaultValue, string printerName)
            {
                return defaultValue;
            }
        }
    }
}
