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
	/// <summary>
	/// Form that shows the land equity change report in a Crystal Reports viewer, backed by a
	/// PeopleChangeTD document.
	/// </summary>
	public class 权益变动土地 : BaseForm
	{
		private IContainer components;

		private CrystalReportViewer crystalReportViewer1;

		private PeopleChangeTD PeopleChangeTD1;

		private PeopleChangeTD ptd;

		private string year;

		private string period;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public 权益变动土地()
		{
		}

		/// <summary>
		/// Binds the report document to data and attaches it to the viewer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ConfigureCrystalReports()
		{
		}

		/// <summary>
		/// stWhere is a filter used to select the rows the report shows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet CustomerDataSet(string stWhere)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string FormatNum(string num)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 权益变动土地_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 权益变动土地_Load(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void myEvent000(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Swaps the viewer's built-in export button for the form's own handler, myEvent000.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReplaceExportButton()
		{
		}
	}
}
