/*
 * Shows an operating income report built from a DataTable the caller passes in. The constructor
 * hands the table and mode to SetVlaues. In Excel mode the form binds nothing, then hides,
 * disposes and closes itself before the constructor returns. Otherwise the form's Load handlers
 * run in the order they were subscribed: SizeToScreen sizes the window, DataBindData binds rpt经营收入
 * to the table and writes Titles into the report, and ReplaceExportButton uses reflection to put a
 * kuozhan instance in the viewer's private export button field. The formatting helpers are not
 * called from this code.
 */
namespace BRITEZA.Report
{
    using BaseClass;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using BRITEZA.BLL;
    using BRITEZA.Common;
    using BRITEZA.Model;

    /// <summary>
    /// Operating income report screen. In Excel mode the form tears itself down inside the
    /// constructor.
    /// </summary>
    public class frm经营收入Report : BaseForm
    {
        /// <summary>
        /// Created only outside Excel mode, in DataBindData, and disposed in the FormClosing
        /// handler.
        /// </summary>
        private rpt经营收入 bReport;
        private string DATATABLE_NAME;
        private DataTable dtDataSource;
        private bool IsExcelModel;
        public string ExcelPath;
        private string codeTitle;
        /// <summary>
        /// Set to true only on the Excel-mode path in SetVlaues.
        /// </summary>
        private bool isClose;
        private string titles;
        private string _辅助往来;
        private DataTable _Dt数据;
        private IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        public frm经营收入Report(DataTable dt, bool _IsExcelModel)
        {
            // Subscribed before InitializeComponent adds frm经营收入Report_Load, so SizeToScreen runs
            // first on each Load.
            base.Load += new EventHandler(this.SizeToScreen);
            this.InitializeComponent();
            // SetVlaues runs before DATATABLE_NAME is assigned. In Excel mode the form is already
            // disposed when the assignment that follows runs.
            this.SetVlaues(dt, _IsExcelModel);

            this.DATATABLE_NAME = "科目发生额明细表";
        }

        private void DataBindData()
        {
            if (!this.IsExcelModel)
            {
                this.bReport = new rpt经营收入();
                this.bReport.SetDataSource(this.dtDataSource);
                // This relies on the report having a field object named Field38 in Section1.
                // Otherwise obj2 is null and SetText throws.
                CrystalDecisions.CrystalReports.Engine.FieldObject obj2 = this.bReport.Section1.ReportObjects["Field38"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // A leading "财报" is dropped from the title, for example "财报经营收入" becomes "经营收入".
                // The check trims the text but the removal does not, so leading spaces would make
                // it cut the wrong characters.
                if (this.Titles.Trim().StartsWith("财报"))
                {
                    this.Titles = this.Titles.Remove(0, 2);
                }
                obj2.SetText(this.Titles);
                this.crystalReportViewer1.ReportSource = this.bReport;
            }
        }

        private void ExplortExcl(string path, string fileName)
        {
        }

        /// <summary>
        /// Both JFFASE and JFQMYE columns must exist in the table. Each DBNull in them becomes the
        /// text "0", and other columns are left alone.
        /// </summary>
        private void FormatNullValue(DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.IsDBNull(dt.Rows[i]["JFFASE"]))
                {
                    dt.Rows[i]["JFFASE"] = "0";
                }
                if (Convert.IsDBNull(dt.Rows[i]["JFQMYE"]))
                {
                    dt.Rows[i]["JFQMYE"] = "0";
                }
            }
        }

        /// <summary>
        /// Negatives are shown in parentheses with no minus sign, two decimals and group
        /// separators. For example, "-1234.5" becomes "(1,234.50)", "1234.5" becomes "1,234.50",
        /// and null or empty returns "".
        /// </summary>
        private string FormatNum(string num)
        {
            if (string.IsNullOrEmpty(num))
            {
                return "";
            }
            string str = "";
            try
            {
                // A parse failure here is swallowed, but the Parse call that follows throws on the
                // same input anyway.
                if (double.Parse(num) < 0.0)
                {
                    str = "(";
                }
            }
            catch { }


            return (str + string.Format("{0:N2}", double.Parse(num)).Replace("-", "") + ((str == "(") ? ")" : ""));
        }

        /// <summary>
        /// Only the codes "0" and "2" map to 借. Any other value, including null, maps to 贷.
        /// </summary>
        protected string getFangxiang(string type)
        {
            if ((type == "0") || (type == "2"))
            {
                return "借";
            }
            return "贷";
        }

        /// <summary>
        /// Zero gives an empty string. Any other value is shown as its absolute value in
        /// fixed-point form, for example -12.5 gives "12.50".
        /// </summary>
        protected string getNum(double num)
        {
            if (num == 0.0)
            {
                return "";
            }
            if (num > 0.0)
            {
                return string.Format("{0:F}", num);
            }
            return string.Format("{0:F}", -num);
        }

        /// <summary>
        /// Returns the text after the last '/'. For example, "a/b/c" gives "c", and text with no
        /// '/' is returned whole.
        /// </summary>
        protected string getSubstring(string strMsg)
        {
            if (strMsg == null)
            {
                return null;
            }
            char[] separator = new char[] { '/' };
            string[] strArray = strMsg.Split(separator);
            return strArray[strArray.Length - 1];
        }

        /// <summary>
        /// The report is disposed, and a collection is forced, only when DataBindData created one.
        /// </summary>
        private void frm经营收入Report_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.bReport != null)
            {
                this.bReport.Dispose();
                GC.Collect();
            }
        }

        private void frm经营收入Report_Load(object sender, EventArgs e)
        {

            // Binding comes before the export button is replaced. In Excel mode the binding is
            // skipped, so no report is attached.
            this.DataBindData();
            this.ReplaceExportButton();
        }
        private void SizeToScreen(object sender, EventArgs e)
        {
            // Sizes the window against the primary screen. For example, a 1920×1080 screen gives
            // 1893×965 at the top-left corner.
            base.Width = (Screen.PrimaryScreen.Bounds.Width - 12) - 15;
            base.Height = (Screen.PrimaryScreen.Bounds.Height - 100) - 15;
            base.Location = new System.Drawing.Point(0, 0);
        }

        private void ReplaceExportButton()
        {
            // This depends on the viewer's non-public member names. If m_exportReportButton or
            // Refresh is missing, InvokeMember throws.
            Type type = this.crystalReportViewer1.GetType();
            // This reads the private field, and the value it returns is not used.
            type.InvokeMember("m_exportReportButton", System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField, null, this.crystalReportViewer1, null);
            // Stores a new kuozhan in the field, then the non-public Refresh redraws the viewer.
            type.InvokeMember("m_exportReportButton", System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetField, null, this.crystalReportViewer1, new object[] { new kuozhan() });
            type.InvokeMember("Refresh", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, this.crystalReportViewer1, null);
        }

        private void SetVlaues(DataTable dt, bool _IsExcelModel)
        {
            // Titles starts empty, so it must be set before Load, otherwise the report title stays
            // blank.
            this.Titles = "";
            this.IsExcelModel = _IsExcelModel;
            this.dtDataSource = dt;
            if (this.IsExcelModel)
            {
                // Clears the viewer's report before the form is torn down. DataBindData does
                // nothing in this mode.
                this.crystalReportViewer1.ReportSource = null;
                this.DataBindData();
                // In Excel mode the form is disposed and closed within its own constructor, so the
                // caller must not show it.
                base.Visible = false;
                this.isClose = true;
                this.Dispose();
                base.Close();
            }
        }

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
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Cursor = Cursors.Default;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(0x36e, 0x11c);
            this.crystalReportViewer1.TabIndex = 1;
            base.AcceptButton = null;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
            base.BackColor = System.Drawing.Color.FromArgb(0xef, 0xef, 0xef);
            base.ClientSize = new System.Drawing.Size(0x36e, 0x11c);
            base.Controls.Add(this.crystalReportViewer1);
            base.Name = "frm经营收入Report";
            this.Text = "经营成果表";
            base.WindowState = FormWindowState.Maximized;
            base.FormClosing += new FormClosingEventHandler(this.frm经营收入Report_FormClosing);
            base.Load += new EventHandler(this.frm经营收入Report_Load);
            base.ResumeLayout(false);
        }

        public System.Data.DataTable Dt数据
        {
            get
            {
                return this._Dt数据;
            }
            set
            {
                this._Dt数据 = value;
            }
        }

        /// <summary>
        /// DataBindData may rewrite this value, because it strips a leading 财报 before showing the
        /// title.
        /// </summary>
        public string Titles
        {
            get
            {
                return this.titles;
            }
            set
            {
                this.titles = value;
            }
        }

        public string 辅助往来
        {
            get
            {
                return this._辅助往来;
            }
            set
            {
                this._辅助往来 = value;
            }
        }
    }
}
