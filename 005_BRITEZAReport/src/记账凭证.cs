/*
 * Windows form that prints one bookkeeping voucher, chosen by voucher code, period and year. The
 * constructor builds the report at once rather than on Load. CustomerDataSet reads the voucher's
 * lines through zd_gl_accvouch and copies them into a text-only table, looking up account names
 * and summing debit (md) and credit (mc) as it goes. It then pads the table to a multiple of five
 * rows, appends a total row and binds the result to a new VsouchersReport. Closing the form
 * disposes that report.
 */
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using BaseClass;
using BRITEZA.BLL;

namespace BRITEZA.Report
{
	public class 记账凭证 : BaseForm
	{
		/// <summary>
		/// Built in the constructor and disposed in the FormClosing handler.
		/// </summary>
		private VsouchersReport cprkd;

		/// <summary>
		/// Name given to the table handed to the report.
		/// </summary>
		private string DATATABLE_NAME;

		private string accvouchCode;

		private string period;

		private string years;

		private IContainer components;

		private CrystalReportViewer CrpView;

		/// <summary>
		/// Design-time report; it is replaced in the viewer as soon as CustomerDataSet runs.
		/// </summary>
		private VsouchersReport VsouchersReport1;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public 记账凭证(string acode, string piod, string year)
		{
			// Must run before CustomerDataSet, which writes to CrpView.ReportSource.
			this.InitializeComponent();
			this.DATATABLE_NAME = "Table";
			this.accvouchCode = acode;
			this.period = piod;
			this.years = year;
			this.CustomerDataSet("");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void test(DataTable dt)
		{
			// A voucher page holds five lines: the last page is padded with blank lines.
			int count = dt.Rows.Count % 5;
			if (count > 0)
			{
				// Inserting at Rows.Count appends. For example, 7 rows give 7 % 5 = 2, so 3 blank
				// rows bring the table to 10; an empty table or a multiple of 5 gets none.
				this.AddBlankRow(dt, dt.Rows.Count, 5 - count);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CustomerDataSet(string stWhere)
		{
			// years and period must parse as integers, or int.Parse throws FormatException before
			// anything is shown.
			DataTable source = new BRITEZA.BLL.zd_gl_accvouch().GetList(this.accvouchCode, int.Parse(this.years), int.Parse(this.period), stWhere).Tables[0];
			// Columns added without a type default to string, so the amounts are stored as
			// already-formatted text.
			DataTable dt = new DataTable(this.DATATABLE_NAME);
			dt.Columns.Add("accvouchCode");
			dt.Columns.Add("billDate");
			dt.Columns.Add("digestName");
			dt.Columns.Add("codeCode");
			dt.Columns.Add("codeName");
			dt.Columns.Add("md");
			dt.Columns.Add("mc");
			dt.Columns.Add("billName");
			dt.Columns.Add("checkName");
			dt.Columns.Add("bookName");
			// Totals are summed from the raw source values before formatting, with DBNull counted
			// as 0.
			double md = 0, mc = 0;
			BRITEZA.BLL.zd_code code = new BRITEZA.BLL.zd_code();
			foreach (DataRow r in source.Rows)
			{
				md += r["md"] == System.DBNull.Value ? 0 : System.Convert.ToDouble(r["md"]);
				mc += r["mc"] == System.DBNull.Value ? 0 : System.Convert.ToDouble(r["mc"]);
				dt.Rows.Add(r["accvouchCode"], r["billDate"] == System.DBNull.Value ? "" : System.Convert.ToDateTime(r["billDate"]).ToString("yyyy-MM-dd"), r["digestName"], r["codeCode"],
					code.GetCodeNameByCode(r["codeCode"].ToString()), this.FormatNum(r["md"].ToString()), this.FormatNum(r["mc"].ToString()), r["billName"], r["checkName"], r["bookName"]);
			}
			// Padding runs first, so the total row lands after the blank rows, at the very end of
			// the table.
			this.test(dt);
			this.AddTongJi(dt, dt.Rows.Count, md, mc);
			this.cprkd = new VsouchersReport();
			this.cprkd.SetDataSource(dt);
			this.cprkd.SummaryInfo.ReportTitle = "记账凭证 " + this.years + "年" + this.period + "期 " + this.accvouchCode + "号";
			this.CrpView.ReportSource = this.cprkd;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddBlankRow(DataTable dt, int postion, int count)
		{
			for (int i = 0; i < count; i++)
			{
				dt.Rows.InsertAt(dt.NewRow(), postion);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddTongJi(DataTable dt, int postion, double md, double mc)
		{
			// Only the summary text and the two totals are set; every other column stays null.
			DataRow dr = dt.NewRow();
			dr["digestName"] = "合计";
			// The double is turned into text and parsed back by FormatNum, so a zero total prints
			// blank just as zero lines do.
			dr["md"] = this.FormatNum(md.ToString());
			dr["mc"] = this.FormatNum(mc.ToString());
			dt.Rows.InsertAt(dr, postion);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string FormatNum(string num)
		{
			// Empty and zero amounts print blank; others with thousands separators and two decimals.
			double value;
			if (!double.TryParse(num, out value) || value == 0)
			{
				return "";
			}
			return value.ToString("#,##0.00");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 记账凭证_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The check is needed because cprkd is assigned only once CustomerDataSet completes.
			if (this.cprkd != null)
			{
				this.cprkd.Dispose();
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.CrpView = new CrystalReportViewer();
			this.VsouchersReport1 = new VsouchersReport();
			base.SuspendLayout();
			this.CrpView.ActiveViewIndex = -1;
			this.CrpView.Dock = DockStyle.Fill;
			this.CrpView.Name = "CrpView";
			this.CrpView.ReportSource = this.VsouchersReport1;
			base.ClientSize = new System.Drawing.Size(800, 500);
			base.Controls.Add(this.CrpView);
			base.Name = "记账凭证";
			this.Text = "记账凭证";
			base.FormClosing += new FormClosingEventHandler(this.记账凭证_FormClosing);
			base.ResumeLayout(false);
		}
	}
}
