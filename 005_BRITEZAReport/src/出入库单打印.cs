/*
 * Shows a stock receipt or issue slip in a Crystal Reports viewer and lets the user pick a printer
 * and a paper size. On Load the report is bound to the slip's data and the printer combo box is
 * filled. The default printer is then applied, which builds the paper list from the kinds the
 * spooler reports for that printer. Choosing a paper writes its size, source and margins into the
 * report's print options. Every viewer repaint re-hooks the toolbar's print button, so pressing it
 * copies the chosen paper and printer into the report again.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using BaseClass;
using BRITEZA.BLL;
using BRITEZA.Model;
using BRITEZA.Common;

namespace BRITEZA.Report
{
	/// <summary>
	/// Form that prints a stock receipt or issue slip and lets the user pick a printer and a paper
	/// size.
	/// </summary>
	public class 出入库单打印 : BaseForm
	{
		/// <summary>
		/// Queries the Windows spooler for the paper kinds a printer supports. OutputPort is passed
		/// as the port argument of every query.
		/// </summary>
		public class PaperSizeGetter
		{
			public static string OutputPort;

			/// <summary>
			/// CharSet.Auto selects the Unicode DeviceCapabilitiesW entry point on Windows NT
			/// systems. SetLastError lets Marshal.GetLastWin32Error report why a call failed.
			/// </summary>
			[DllImport("winspool.drv", EntryPoint = "DeviceCapabilities", CharSet = CharSet.Auto, SetLastError = true)]
			public static extern int DeviceCapabilities(string pDevice, string pPort, short fwCapabilities, IntPtr pOutput, IntPtr pDevMode);

			/// <summary>
			/// Returns the paper size codes that the named printer reports.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static int[] Get_PaperSizes(string printer)
			{
				// DC_PAPERS (2): first the count, then the paper kind numbers (16-bit each).
				int count = FastDeviceCapabilities(2, IntPtr.Zero, 0, printer);
				// A count of zero or less, including a failed query mapped to 0, gives an empty
				// array, which the paper list treats as no filter.
				if (count <= 0)
				{
					return new int[0];
				}
				// DC_PAPERS writes one 16-bit value per paper, so 5 papers need 10 bytes.
				IntPtr buffer = Marshal.AllocHGlobal(count * 2);
				try
				{
					count = FastDeviceCapabilities(2, buffer, 0, printer);
					// Math.Max keeps the length non-negative if the second query returns less than
					// the first.
					int[] kinds = new int[Math.Max(count, 0)];
					for (int i = 0; i < kinds.Length; i++)
					{
						kinds[i] = Marshal.ReadInt16(buffer, i * 2);
					}
					return kinds;
				}
				finally
				{
					// Runs even if reading throws, so the unmanaged buffer is always released.
					Marshal.FreeHGlobal(buffer);
				}
			}

			/// <summary>
			/// defaultValue is the result used when the query cannot be answered.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static int FastDeviceCapabilities(short capability, IntPtr pointerToBuffer, int defaultValue, string printerName)
			{
				try
				{
					int result = DeviceCapabilities(printerName, OutputPort, capability, pointerToBuffer, IntPtr.Zero);
					// The API returns -1 on failure; callers pass 0 as defaultValue, so a failure
					// reads as no papers.
					return result == -1 ? defaultValue : result;
				}
				catch (DllNotFoundException)
				{
					// No Windows spooler on this system.
					return defaultValue;
				}
				catch (EntryPointNotFoundException)
				{
					return defaultValue;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public PaperSizeGetter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static PaperSizeGetter()
			{
				// Starts as an empty string, never null, before it is passed as the port argument.
				OutputPort = string.Empty;
			}
		}

		/// <summary>
		/// Created in ConfigureCrystalReports during Load and null before then, which is why the
		/// handlers check it.
		/// </summary>
		private zd_churukudanReports2 chuRuKuDanReport;

		/// <summary>
		/// Holds the slip direction name, used both as the form text and as the prefix of the
		/// report title.
		/// </summary>
		private string DATATABLE_NAME;

		private int DanJuLeiXing;

		private string DanhaoCode;

		private IContainer components;

		private CrystalReportViewer crystalReportViewer1;

		private ComboBox comboBoxPrinters;

		private ListBox listBoxPapers;

		/// <summary>
		/// danhaoCode selects the slip, and danJuLeiXing is its numeric slip type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public 出入库单打印(string danhaoCode, int danJuLeiXing)
		{
			this.InitializeComponent();
			this.DanhaoCode = danhaoCode;
			this.DanJuLeiXing = danJuLeiXing;
			// For example, type 30 gives "出库单" and type 10 gives "入库单".
			base.Text = this.DATATABLE_NAME = getFangxiang(danJuLeiXing.ToString());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void bbReport_RefreshReport(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void crystalReportViewer1_Paint(object sender, PaintEventArgs e)
		{
			// The toolbar can be rebuilt on repaint, so the print button is re-hooked on every
			// paint.
			this.ReplaceExportButton();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ConfigureCrystalReports()
		{
			this.chuRuKuDanReport = new zd_churukudanReports2();
			this.chuRuKuDanReport.SetDataSource(FillDataSet.get_churukuDs(this.DanhaoCode));
			// The title reads as the direction name, a space, then the slip code.
			this.chuRuKuDanReport.SummaryInfo.ReportTitle = this.DATATABLE_NAME + " " + this.DanhaoCode;
			this.crystalReportViewer1.ReportSource = this.chuRuKuDanReport;
			this.crystalReportViewer1.Zoom(1);
			this.crystalReportViewer1.Dock = DockStyle.Fill;
			this.crystalReportViewer1.DisplayToolbar = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getDay(string day)
		{
			DateTime time = Convert.ToDateTime(day);
			// The result has a four-digit year and a two-digit month and day, each followed by its
			// Chinese unit. A string that cannot be parsed as a date throws.
			return (time.Year.ToString("0000") + "年" + time.Month.ToString("00") + "月" + time.Day.ToString("00") + "日");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string FormatNum(string num)
		{
			return Convert.ToString(Convert.ToDouble(num)).Replace(".00", "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected string getFangxiang(string type)
		{
			// Codes 10 and 20 map to receipts and 30, 50 and 60 to issues; any other code, such as
			// 40, gets the generic name.
			switch (type)
			{
				case "10":
				case "20":
					return "入库单";
				case "30":
				case "50":
				case "60":
					return "出库单";
			}
			return "出入库单";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected string getNum(double num)
		{
			// A zero amount prints as a blank cell rather than "0".
			if (num == 0.0)
			{
				return "";
			}
			return Convert.ToString(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 出入库单打印_Load(object sender, EventArgs e)
		{
			this.ConfigureCrystalReports();
			foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
			{
				this.comboBoxPrinters.Items.Add(printer);
			}
			// The default printer is written to both the combo box and the report, so the report
			// has a printer even if no selection event fires.
			string defaultPrinter = BRITEZA.LicenseLimit.PrinterAccountType.GetDefaultPrinter();
			this.comboBoxPrinters.Text = defaultPrinter;
			this.chuRuKuDanReport.PrintOptions.PrinterName = defaultPrinter;
			// Called directly so the paper list is built for the default printer when the form
			// loads.
			this.comboBoxPrinters_SelectedIndexChanged(this, EventArgs.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PrintButton_Click(object sender, EventArgs e)
		{
			if (this.listBoxPapers.SelectedItem != null)
			{
				// The items are the PaperSize objects added by
				// comboBoxPrinters_SelectedIndexChanged.
				this.chuRuKuDanReport.PrintOptions.PaperSize = ((BRITEZA.LicenseLimit.PaperSize)this.listBoxPapers.SelectedItem).PaperSize;
			}
			// Uses the combo box text, so a printer name typed by the user is applied too.
			this.chuRuKuDanReport.PrintOptions.PrinterName = this.comboBoxPrinters.Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReplaceExportButton()
		{
			// The toolbar is found by control name; if it is absent, nothing is hooked.
			ToolStrip toolStrip = (ToolStrip)this.crystalReportViewer1.Controls["CrystalReportViewer1_Toolbar"];
			if (toolStrip != null)
			{
				foreach (ToolStripItem button in toolStrip.Items)
				{
					// The print button is matched by its tooltip text, not by its index.
					if (button.ToolTipText == "打印")
					{
						// Removing before adding keeps exactly one subscription across repeated
						// paints.
						button.Click -= new EventHandler(this.PrintButton_Click);
						button.Click += new EventHandler(this.PrintButton_Click);
					}
				}
			}
		}

		/// <summary>
		/// Changing the printer changes the list of paper sizes in listBoxPapers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void comboBoxPrinters_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The slip papers the printer reports (all slip papers when it reports none).
			int[] kinds = PaperSizeGetter.Get_PaperSizes(this.comboBoxPrinters.Text);
			this.listBoxPapers.Items.Clear();
			foreach (BRITEZA.LicenseLimit.PaperSize size in BRITEZA.LicenseLimit.PaperSizeList.Instance)
			{
				// Only papers whose name contains the form name are offered. With reported kinds
				// {9, 11}, papers with size 9 or 11 are kept, plus any custom paper.
				if (size.ChineseName.Contains("出入库单打印") && (kinds.Length == 0 || Array.IndexOf(kinds, (int)size.PaperSize) >= 0 || size.PaperKind == System.Drawing.Printing.PaperKind.Custom.ToString()))
				{
					this.listBoxPapers.Items.Add(size);
				}
			}
			// Guards calls made before Load has created the report.
			if (this.chuRuKuDanReport != null)
			{
				this.chuRuKuDanReport.PrintOptions.PrinterName = this.comboBoxPrinters.Text;
			}
			if (this.listBoxPapers.Items.Count > 0)
			{
				// Selecting index 0 raises listBoxPapers_SelectedIndexChanged, which applies the
				// first paper.
				this.listBoxPapers.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Applies the chosen paper size to the printed report.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void listBoxPapers_SelectedIndexChanged(object sender, EventArgs e)
		{
			BRITEZA.LicenseLimit.PaperSize size = this.listBoxPapers.SelectedItem as BRITEZA.LicenseLimit.PaperSize;
			if (this.chuRuKuDanReport == null || size == null)
			{
				return;
			}
			this.chuRuKuDanReport.PrintOptions.PaperSize = size.PaperSize;
			this.chuRuKuDanReport.PrintOptions.PaperSource = size.PaperSource;
			// Without BorderFill, the report's existing margins are left unchanged.
			if (size.BorderFill != null)
			{
				this.chuRuKuDanReport.PrintOptions.ApplyPageMargins(new PageMargins(size.BorderFill.LeftMargin, size.BorderFill.TopMargin, size.BorderFill.RightMargin, size.BorderFill.BottomMargin));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docked controls are laid out from the last one added, so the combo box takes the top,
		/// the list the left side and the viewer the rest.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.comboBoxPrinters = new ComboBox();
			this.listBoxPapers = new ListBox();
			this.crystalReportViewer1 = new CrystalReportViewer();
			base.SuspendLayout();
			this.comboBoxPrinters.Name = "comboBoxPrinters";
			this.comboBoxPrinters.Dock = DockStyle.Top;
			this.comboBoxPrinters.SelectedIndexChanged += new EventHandler(this.comboBoxPrinters_SelectedIndexChanged);
			this.listBoxPapers.DisplayMember = "ChineseName";
			this.listBoxPapers.Name = "listBoxPapers";
			this.listBoxPapers.Dock = DockStyle.Left;
			this.listBoxPapers.Width = 180;
			this.listBoxPapers.SelectedIndexChanged += new EventHandler(this.listBoxPapers_SelectedIndexChanged);
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.Paint += new PaintEventHandler(this.crystalReportViewer1_Paint);
			base.ClientSize = new System.Drawing.Size(0x331, 0x266);
			base.Controls.Add(this.crystalReportViewer1);
			base.Controls.Add(this.listBoxPapers);
			base.Controls.Add(this.comboBoxPrinters);
			base.Name = "出入库单打印";
			this.Text = "出入库单打印";
			base.Load += new EventHandler(this.出入库单打印_Load);
			base.ResumeLayout(false);
		}
	}
}
