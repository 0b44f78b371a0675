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
				return null;
			}

			/// <summary>
			/// defaultValue is the result used when the query cannot be answered.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static int FastDeviceCapabilities(short capability, IntPtr pointerToBuffer, int defaultValue, string printerName)
			{
				return 0;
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

		private zd_churukudanReports2 chuRuKuDanReport;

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
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void bbReport_RefreshReport(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void crystalReportViewer1_Paint(object sender, PaintEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ConfigureCrystalReports()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getDay(string day)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string FormatNum(string num)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected string getFangxiang(string type)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected string getNum(double num)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 出入库单打印_Load(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void myEvent000(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReplaceExportButton()
		{
		}

		/// <summary>
		/// Changing the printer changes the list of paper sizes in listBoxPapers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void comboBoxPrinters_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Applies the chosen paper size to the printed report.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void listBoxPapers_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}
	}
}
