/*
 * Shows an auxiliary-ledger detail report for one account code over a year and period range,
 * grouped by auxiliary item. Both constructors feed SetVlaues, which stores the parameters, loads
 * the account's zd_code row and builds the title. On Load, DataBindData builds the data through
 * CustomerDataSet and binds rpt辅助明细账分组. The viewer's toolbar item at index 8 is then wired to
 * ExportButton_Click. In run-back mode with a path, the Excel file is written at once. AuxColumn
 * picks the one voucher column used for both the line query and the report's 辅助往来 parameter.
 */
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
		/// <summary>
		/// Created on Load by DataBindData. ExplortExcl uses it, so an export before binding has no
		/// report to write.
		/// </summary>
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

		/// <summary>
		/// Set only by the longer constructor. Together with isRunBack, it triggers the export
		/// during Load.
		/// </summary>
		private string excelPath;

		private string titles;

		private string _辅助往来;

		/// <summary>
		/// Set by CustomerDataSet to the table it builds, so it holds the last-bound rows.
		/// </summary>
		private DataTable _Dt数据;

		private IContainer components;

		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

		/// <summary>
		/// year is numeric here, and biod and eiod bound the period range.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public frm辅助明细账分组(string code, int year, int biod, int eiod, bool book, bool isShowMdc, bool isShowMe, bool _isRunBack)
		{
			this.InitializeComponent();
			// Passes an empty 辅助往来, so AuxColumn falls back to the account's auxiliary flags.
			this.SetVlaues(code, year, biod, eiod, book, "", isShowMdc, isShowMe, _isRunBack);
		}

		/// <summary>
		/// Adds s辅助账 and an Excel output path to the shorter constructor's parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public frm辅助明细账分组(string code, int year, int biod, int eiod, bool book, string s辅助账, bool isShowMdc, bool isShowMe, bool _isRunBack, string path)
		{
			this.InitializeComponent();
			this.excelPath = path;
			this.SetVlaues(code, year, biod, eiod, book, s辅助账, isShowMdc, isShowMe, _isRunBack);
		}

		/// <summary>
		/// Takes the same parameters as the longer constructor except path, so both constructors
		/// can share one setup step.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetVlaues(string code, int year, int biod, int eiod, bool book, string s辅助账, bool isShowMdc, bool isShowMe, bool _isRunBack)
		{
			this.DATATABLE_NAME = "辅助明细账分组";
			this.codeCode = code;
			this.years = year;
			this.bperiod = biod;
			this.eperiod = eiod;
			this.isbook = book;
			this._辅助往来 = s辅助账;
			this.IsShowMdc = isShowMdc;
			this.IsShowMe = isShowMe;
			this.isRunBack = _isRunBack;
			// Loads the account row by a bound parameter. If no row matches, AuxColumn returns
			// personCode.
			this.dtCode = Maticsoft.DBUtility.DbHelperSQL.Query("select * from zd_code where codeCode=@codeCode", new System.Data.SqlClient.SqlParameter("@codeCode", code)).Tables[0];
			this.codeTitle = ZD_ACC_Class_BLL.getClassName(code);
			this.titles = "辅助明细账 " + this.codeTitle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataBindData()
		{
			this.rptReport = new rpt辅助明细账分组();
			this.rptReport.SetDataSource(this.CustomerDataSet(this.codeCode));
			this.rptReport.SummaryInfo.ReportTitle = this.titles;
			this.rptReport.SetParameterValue("辅助往来", this.AuxColumn());
			this.crystalReportViewer1.ReportSource = this.rptReport;
		}

		/// <summary>
		/// Builds the typed dataset the report is bound to for the given code.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ReportsDataSet CustomerDataSet(string codeCode)
		{
			// One group per auxiliary item: its lines with the running balance (debit side
			// positive), then its subtotal line.
			ReportsDataSet ds = new ReportsDataSet();
			// The table takes its name from DATATABLE_NAME, which SetVlaues sets, so SetVlaues
			// must run before CustomerDataSet.
			DataTable dt = ds.Tables.Add(this.DATATABLE_NAME);
			// Every column is untyped text, so amounts are stored already formatted.
			foreach (string column in new[] { "auxCode", "billDate", "accvouchCode", "digestName", "md", "mc", "fx", "balance" })
			{
				dt.Columns.Add(column);
			}
			// The same AuxColumn result is passed here and set as the report parameter in
			// DataBindData.
			DataTable lines = ZD_Report_BLL.GetAuxLines(codeCode, this.years, this.bperiod, this.eperiod, this.isbook, this.AuxColumn());
			string group = null;
			double balance = 0, md = 0, mc = 0;
			foreach (DataRow r in lines.Rows)
			{
				// A subtotal is written whenever auxCode changes, so the lines must arrive ordered
				// by auxCode. For example, A,A,B gives A, A, A-subtotal, B, B-subtotal. Unordered
				// input would split one item into several groups.
				if (group != null && group != r["auxCode"].ToString())
				{
					dt.Rows.Add(group, "", "", "小计", this.FormatNum(md.ToString()), this.FormatNum(mc.ToString()), this.getFangxiang(balance.ToString()), this.getNum(balance));
					// The running totals start again for each item.
					balance = md = mc = 0;
				}
				group = r["auxCode"].ToString();
				// A DBNull amount counts as 0.
				double d = r["md"] == DBNull.Value ? 0 : Convert.ToDouble(r["md"]);
				double c = r["mc"] == DBNull.Value ? 0 : Convert.ToDouble(r["mc"]);
				md += d;
				mc += c;
				// Debit adds and credit subtracts. For example, md 100 then mc 130 gives 100 (借,
				// "100.00") and then -30 (贷, "30.00").
				balance += d - c;
				// A null billDate gives an empty date, and the digest keeps only its last '/'
				// segment.
				dt.Rows.Add(group, r["billDate"] == DBNull.Value ? "" : Convert.ToDateTime(r["billDate"]).ToString("yyyy-MM-dd"), r["accvouchCode"], this.getSubstring(r["digestName"].ToString()),
					this.FormatNum(d.ToString()), this.FormatNum(c.ToString()), this.getFangxiang(balance.ToString()), this.getNum(balance));
			}
			// Closes the last group. With no lines, the table stays empty.
			if (group != null)
			{
				dt.Rows.Add(group, "", "", "小计", this.FormatNum(md.ToString()), this.FormatNum(mc.ToString()), this.getFangxiang(balance.ToString()), this.getNum(balance));
			}
			this._Dt数据 = dt;
			return ds;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string FormatNum(string num)
		{
			double value;
			// Unparsable text or zero gives an empty cell. Otherwise the value gets group
			// separators and two decimals, for example "1234.5" becomes "1,234.50" and "-20"
			// becomes "-20.00".
			if (!double.TryParse(num, out value) || value == 0)
			{
				return "";
			}
			return value.ToString("#,##0.00");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected string getFangxiang(string type)
		{
			// The sign of the balance: positive 借, negative 贷, zero 平.
			double value;
			// If parsing fails, value stays 0, so the result is 平.
			double.TryParse(type, out value);
			return value > 0 ? "借" : (value < 0 ? "贷" : "平");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected string getNum(double num)
		{
			// Zero is blank. The sign is dropped because the direction column carries it.
			return num == 0 ? "" : Math.Abs(num).ToString("#,##0.00");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected string getSubstring(string strMsg)
		{
			if (strMsg == null)
			{
				return null;
			}
			// For example, "a/b/c" gives "c", and text without '/' is returned whole.
			string[] parts = strMsg.Split('/');
			return parts[parts.Length - 1];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frm辅助明细账分组_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.rptReport != null)
			{
				this.rptReport.Dispose();
			}
		}

		public string Titles
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.titles;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.titles = value;
			}
		}

		public string 辅助往来
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._辅助往来;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._辅助往来 = value;
			}
		}

		public DataTable Dt数据
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._Dt数据;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._Dt数据 = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frm辅助明细账分组_Load(object sender, EventArgs e)
		{
			this.DataBindData();
			this.ReplaceExportButton();
			// Run in the background: the Excel file is written to the given path at once.
			if (this.isRunBack && !string.IsNullOrEmpty(this.excelPath))
			{
				this.ExplortExcl(System.IO.Path.GetDirectoryName(this.excelPath), System.IO.Path.GetFileName(this.excelPath));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExportButton_Click(object sender, EventArgs e)
		{
			// An empty result skips the export.
			string file = GlobalUnit.PrintFile(ref GlobalUnit.OutExcel);
			if (file != "")
			{
				this.ExplortExcl(System.IO.Path.GetDirectoryName(file), System.IO.Path.GetFileName(file));
			}
		}

		/// <summary>
		/// Writes the report data as an Excel file named fileName under path.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExplortExcl(string path, string fileName)
		{
			// Combines the two parts again into the full target file path.
			this.rptReport.ExportToDisk(ExportFormatType.Excel, System.IO.Path.Combine(path, fileName));
		}

		/// <summary>
		/// Swaps the viewer's built-in export button for the form's own handler, ExportButton_Click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReplaceExportButton()
		{
			// Takes the toolbar item at position 8 as the export button, which relies on the
			// viewer's toolbar order.
			ToolStripItem item = this.crystalReportViewer1.ToolStrip.Items[8];
			// Removing the handler before adding it keeps one subscription if Load runs more than
			// once.
			item.Click -= new EventHandler(this.ExportButton_Click);
			item.Click += new EventHandler(this.ExportButton_Click);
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			base.SuspendLayout();
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.Dock = DockStyle.Fill;
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			base.ClientSize = new System.Drawing.Size(0x36e, 0x11c);
			base.Controls.Add(this.crystalReportViewer1);
			base.Name = "frm辅助明细账分组";
			this.Text = "辅助明细账";
			base.FormClosing += new FormClosingEventHandler(this.frm辅助明细账分组_FormClosing);
			base.Load += new EventHandler(this.frm辅助明细账分组_Load);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The voucher column of the auxiliary ledger: named by 辅助往来 (个人/客户/供应商/项目/部门), else the
		/// account's first auxiliary flag, else personCode.
		/// </summary>
		private string AuxColumn()
		{
			// The name checks run in order. For example, "供应商客户" matches 客户 first and gives
			// customerCode. Null counts as empty.
			string aux = this._辅助往来 ?? "";
			if (aux.Contains("客户") || aux.Contains("单位")) return "customerCode";
			if (aux.Contains("供应商")) return "vendorCode";
			if (aux.Contains("项目")) return "itemCode";
			if (aux.Contains("部门")) return "departmentCode";
			if (aux.Contains("个人")) return "personCode";
			// Only when no name matches, the first set flag of the account row decides, in the
			// order customer, supplier, item, department.
			if (this.dtCode != null && this.dtCode.Rows.Count > 0)
			{
				DataRow r = this.dtCode.Rows[0];
				if (r["isCustomer"].ToString() == "1") return "customerCode";
				if (r["isSuppliers"].ToString() == "1") return "vendorCode";
				if (r["isItem"].ToString() == "1") return "itemCode";
				if (r["isDepartment"].ToString() == "1") return "departmentCode";
			}
			// With no name match and no set flag, or no account row, the column is personCode.
			return "personCode";
		}
	}
}
