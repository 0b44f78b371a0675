/*
 * Shows one report in a full-window Crystal viewer, filled from the DataSet that
 * Financial.Get其他货币资金 returns. The code, year, begin and end period and book flag given to the
 * constructor are passed unchanged to that query when the form loads. The constructor subscribes
 * SizeToScreen before InitializeComponent subscribes the Load handler, so the window is resized
 * before the data is fetched. An empty result shows a warning and hides the form; otherwise the
 * first table is bound to a NumBreakReports instance and shown. Closing the form disposes that
 * report.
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

    public class 其他货币资金 : BaseForm
    {
        private string DATATABLE_NAME;
        /// <summary>
        /// Created in CustomerDataSet and disposed in the FormClosing handler.
        /// </summary>
        private NumBreakReports nbReport;
        private IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// This field and the four after it hold the query arguments from the constructor.
        /// Get其他货币资金 receives them in the same order.
        /// </summary>
        private string codeCode;
        private int years;
        private int bperiod;
        private int eperiod;
        private bool isbook;

        public 其他货币资金(string code, int year, int biod, int eiod, bool book)
        {
            base.Load += new EventHandler(this.SizeToScreen);
            this.InitializeComponent();
            this.DATATABLE_NAME = "其他货币资金";
            this.codeCode = code;
            this.years = year;
            this.bperiod = biod;
            this.eperiod = eiod;
            this.isbook = book;
        }

        /// <summary>
        /// Runs from the Load handler. A null set, a set with no tables, and a first table with no
        /// rows all lead to the warning, and the viewer then gets no report source.
        /// </summary>
        public void CustomerDataSet()
        {
            Financial data = new Financial();
            // Created before the data check, so the FormClosing handler has an instance to dispose
            // even when the warning path is taken.
            this.nbReport = new NumBreakReports();
            DataSet set = data.Get其他货币资金(this.codeCode, this.years, this.bperiod, this.eperiod, this.isbook);
            if (((set == null) || (set.Tables.Count == 0)) || (set.Tables[0].Rows.Count == 0))
            {
                Form1.ShowMessageBox("请先生成附注表", "警告", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Asterisk);
                base.Hide();
            }
            else
            {
                this.nbReport.SetDataSource(set.Tables[0]);
                // Replaces the viewer's export button with a kuozhan instance before the report is
                // assigned and displayed.
                this.ReplaceExportButton();
                this.crystalReportViewer1.ReportSource = this.nbReport;
                this.crystalReportViewer1.Refresh();
            }
        }

        /// <summary>
        /// Formats with two decimals and the current culture's group separators, and shows
        /// negatives in parentheses instead of with a minus sign. For example, "-1234.5" gives
        /// "(1,234.50)" and "1234.5" gives "1,234.50". Null or empty input gives an empty string;
        /// any other text that is not a number makes double.Parse throw.
        /// </summary>
        private string FormatNum(string num)
        {
            if (string.IsNullOrEmpty(num))
            {
                return "";
            }
            string str = "";
            if (double.Parse(num) < 0.0)
            {
                str = "(";
            }
            return (str + string.Format("{0:N2}", double.Parse(num)).Replace("-", "") + ((str == "(") ? ")" : ""));
        }

        /// <summary>
        /// Type codes "0" and "2" map to 借. Every other value, null included, maps to 贷.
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
        /// Returns the magnitude in fixed-point form, using the culture's default decimal digits,
        /// or an empty string for exactly zero. With two decimal digits, -12.5 gives "12.50" and
        /// 12.5 gives "12.50" as well.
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
        /// Returns the text after the last '/', or the whole string when it has no '/'. For
        /// example, "a/b/c" gives "c" and "a/" gives an empty string.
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
        /// Disposes only the report; the viewer and other components are released through Dispose.
        /// </summary>
        private void 其他货币资金_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.nbReport != null)
            {
                this.nbReport.Dispose();
                GC.Collect();
            }
        }

        private void 其他货币资金_Load(object sender, EventArgs e)
        {
            this.CustomerDataSet();
        }

        private void SizeToScreen(object sender, EventArgs e)
        {
            // Leaves 27 pixels of width and 115 pixels of height free on the primary screen, then
            // pins the form to the top-left corner.
            base.Width = (Screen.PrimaryScreen.Bounds.Width - 12) - 15;
            base.Height = (Screen.PrimaryScreen.Bounds.Height - 100) - 15;
            base.Location = new System.Drawing.Point(0, 0);
        }

        /// <summary>
        /// Reads the viewer's private m_exportReportButton field and discards the value, then
        /// overwrites the field with a new kuozhan and invokes the viewer's non-public Refresh
        /// method. Because the field name is matched by reflection (ignoring case), a viewer
        /// without that field makes InvokeMember throw MissingFieldException.
        /// </summary>
        private void ReplaceExportButton()
        {
            Type type = this.crystalReportViewer1.GetType();
            type.InvokeMember("m_exportReportButton", System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField, null, this.crystalReportViewer1, null);
            type.InvokeMember("m_exportReportButton", System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetField, null, this.crystalReportViewer1, new object[] { new kuozhan() });
            type.InvokeMember("Refresh", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, this.crystalReportViewer1, null);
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
            base.Name = "其他货币资金";
            this.Text = "其他货币资金";
            base.WindowState = FormWindowState.Maximized;
            base.FormClosing += new FormClosingEventHandler(this.其他货币资金_FormClosing);
            base.Load += new EventHandler(this.其他货币资金_Load);
            base.ResumeLayout(false);
        }
    }
}
