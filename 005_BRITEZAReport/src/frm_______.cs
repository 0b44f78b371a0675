using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using BaseClass;
using BRITEZA.BLL;
using BRITEZA.Common;
using BRITEZA.Model;

namespace BRITEZA.Report
{
	/// <summary>
	/// Form that shows grouped sub-ledger detail for one code over a range of periods, with the
	/// viewer's export replaced by an Excel export.
	/// </summary>
	public class frm辅助明细账分组 : BaseForm
	{
		private rpt辅助明细账分组 rptReport;

		private string DATATABLE_NAME;

		private string codeCode;

		private int years;

		private int bperiod;

		private int eperiod;

		private bool isbook;

		private string codeTitle;

		private DataTable dtCode;

		private bool IsShowMdc;

		private bool IsShowMe;

		private bool isRunBack;

		private string excelPath;

		private string titles;

		private string _辅助往来;

		private DataTable _Dt数据;

		private IContainer components;

		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

		/// <summary>
		/// year is numeric here, and biod and eiod bound the period range.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public frm辅助明细账分组(string code, int year, int biod, int eiod, bool book, bool isShowMdc, bool isShowMe, bool _isRunBack)
		{
		}

		/// <summary>
		/// Adds s辅助账 and an Excel output path to the shorter constructor's parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public frm辅助明细账分组(string code, int year, int biod, int eiod, bool book, string s辅助账, bool isShowMdc, bool isShowMe, bool _isRunBack, string path)
		{
		}

		/// <summary>
		/// Takes the same parameters as the longer constructor except path, so both constructors
		/// can share one setup step.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetVlaues(string code, int year, int biod, int eiod, bool book, string s辅助账, bool isShowMdc, bool isShowMe, bool _isRunBack)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataBindData()
		{
		}

		/// <summary>
		/// Builds the typed dataset the report is bound to for the given code.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ReportsDataSet CustomerDataSet(string codeCode)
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
		protected string getSubstring(string strMsg)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frm辅助明细账分组_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		public string Titles
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public string 辅助往来
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public DataTable Dt数据
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frm辅助明细账分组_Load(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void myEvent000(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Writes the report data as an Excel file named fileName under path.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExplortExcl(string path, string fileName)
		{
		}

		/// <summary>
		/// Swaps the viewer's built-in export button for the form's own handler, myEvent000.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReplaceExportButton()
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
