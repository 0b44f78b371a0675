using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using BaseClass;
using BRITEZA.BLL;

namespace BRITEZA.Report
{
	/// <summary>
	/// Form that shows a posting voucher in a Crystal Reports viewer, backed by a VsouchersReport
	/// document.
	/// </summary>
	public class 记账凭证 : BaseForm
	{
		private VsouchersReport cprkd;

		private string DATATABLE_NAME;

		private string accvouchCode;

		private string period;

		private string years;

		private IContainer components;

		private CrystalReportViewer CrpView;

		private VsouchersReport VsouchersReport1;

		/// <summary>
		/// The three strings identify the voucher to show: acode is a voucher code, piod a period
		/// and year the year, all passed as text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public 记账凭证(string acode, string piod, string year)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void test(DataTable dt)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CustomerDataSet(string stWhere)
		{
		}

		/// <summary>
		/// Inserts count rows into dt starting at postion, so the printed voucher keeps a fixed row
		/// layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddBlankRow(DataTable dt, int postion, int count)
		{
		}

		/// <summary>
		/// Adds a totals row at postion, with md and mc as the two summed amounts.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddTongJi(DataTable dt, int postion, double md, double mc)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string FormatNum(string num)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 记账凭证_FormClosing(object sender, FormClosingEventArgs e)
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
