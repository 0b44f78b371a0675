/*
 * Windows form showing the land equity-change report for the current accounting year. The
 * constructor fixes the year from DBConnection.NowYear. On Load, ConfigureCrystalReports builds a
 * fresh PeopleChangeTD report, fills it from CustomerDataSet and puts it into the viewer,
 * replacing the instance created by InitializeComponent. ReplaceExportButton then wires a toolbar
 * button to the form's Excel export. That export and the FormClosing disposal both act on the
 * report built at load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using BaseClass;
using BRITEZA.BLL;
using BRITEZA.Model;
using BRITEZA.Common;

namespace BRITEZA.Report
{
	public class 权益变动土地 : BaseForm
	{
		private IContainer components;

		private CrystalReportViewer crystalReportViewer1;

		/// <summary>
		/// Design-time report instance; it stays in the viewer only until Load swaps in ptd.
		/// </summary>
		private PeopleChangeTD PeopleChangeTD1;

		/// <summary>
		/// Created in ConfigureCrystalReports and disposed in the FormClosing handler; it is null
		/// before Load runs.
		/// </summary>
		private PeopleChangeTD ptd;

		private string year;

		private string period;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.crystalReportViewer1 = new CrystalReportViewer();
			this.PeopleChangeTD1 = new PeopleChangeTD();
			base.SuspendLayout();
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.Dock = DockStyle.Fill;
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.ReportSource = this.PeopleChangeTD1;
			base.ClientSize = new System.Drawing.Size(0x36e, 0x11c);
			base.Controls.Add(this.crystalReportViewer1);
			base.Name = "权益变动土地";
			this.Text = "权益变动表（土地）";
			base.FormClosing += new FormClosingEventHandler(this.权益变动土地_FormClosing);
			base.Load += new EventHandler(this.权益变动土地_Load);
			base.ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public 权益变动土地()
		{
			this.InitializeComponent();
			// Stored as text because it is only concatenated into the report title and passed on
			// as a string.
			this.year = BaseClass.DBConnection.NowYear.ToString();
			this.period = DateTime.Now.Month.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ConfigureCrystalReports()
		{
			this.ptd = new PeopleChangeTD();
			// An empty filter skips the row selection in CustomerDataSet, so the report gets every
			// row the BLL returns.
			this.ptd.SetDataSource(this.CustomerDataSet(""));
			this.ptd.SummaryInfo.ReportTitle = this.year + "年度 权益变动表（土地）";
			this.crystalReportViewer1.ReportSource = this.ptd;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet CustomerDataSet(string stWhere)
		{
			// The equity accounts' year; stWhere, a row filter on its columns (for example
			// "科目编码 like '3002%'"), keeps the land shares' rows. Empty keeps all.
			DataSet ds = zcfzb.GetZBYezzDataSet(null, this.year);
			if (!string.IsNullOrEmpty(stWhere))
			{
				// Only the first table is filtered. Clearing the tables below also drops any other
				// tables the BLL returned.
				DataTable table = ds.Tables[0];
				// Clone copies the schema without rows. ImportRow then copies each match, because
				// a DataRow cannot belong to two tables at once.
				DataTable kept = table.Clone();
				foreach (DataRow row in table.Select(stWhere))
				{
					kept.ImportRow(row);
				}
				ds.Tables.Clear();
				ds.Tables.Add(kept);
			}
			return ds;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string FormatNum(string num)
		{
			double value;
			if (!double.TryParse(num, out value) || value == 0)
			{
				return "";
			}
			return value.ToString("#,##0.00");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 权益变动土地_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.ptd != null)
			{
				this.ptd.Dispose();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 权益变动土地_Load(object sender, EventArgs e)
		{
			this.ConfigureCrystalReports();
			this.ReplaceExportButton();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExportButton_Click(object sender, EventArgs e)
		{
			// PrintFile fills the path through the shared OutExcel reference; an empty result
			// leaves the disk untouched.
			string file = BRITEZA.Report.GlobalUnit.PrintFile(ref BRITEZA.Report.GlobalUnit.OutExcel);
			if (file != "")
			{
				// Relies on ptd having been built by the Load handler before the toolbar can be
				// clicked.
				this.ptd.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Excel, file);
			}
		}

		/// <summary>
		/// Swaps the viewer's built-in export button for the form's own handler, ExportButton_Click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReplaceExportButton()
		{
			// Assumes the export button sits at index 8 of the viewer's toolbar. A toolbar with
			// fewer items throws here.
			ToolStripItem item = this.crystalReportViewer1.ToolStrip.Items[8];
			// Removing before adding keeps exactly one subscription if this method runs more than
			// once.
			item.Click -= new EventHandler(this.ExportButton_Click);
			item.Click += new EventHandler(this.ExportButton_Click);
		}
	}
}
