/*
 * Builds ledger report data from ZD_Report. The journal gets running balances and totals and is
 * bound to a ZD_Report_Rjourna. Get科目发生额 gives the yearly amounts per account, and auxiliary lines
 * are passed straight through. Balances are signed toward the account's own side, so a positive
 * value means the balance lies on that side. Fx turns such a signed balance into the 借, 贷 or 平
 * label.
 */
using System;
using System.Data;
using BRITEZA.Report;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 账簿报表
	/// </summary>
	public static class ZD_Report_BLL
	{
		private static readonly BRITEZA.DAL.ZD_Report dal = new BRITEZA.DAL.ZD_Report();

		/// <summary>
		/// 日记账：期初余额行，起止期内的凭证行（逐笔余额），每期的本月合计与本年累计。余额按科目方向（bd: 1 借, -1 贷）计。
		/// </summary>
		public static ZD_Report_Rjourna GetReport_Rjourna(string acc, int years, int bperiod, int eperiod, int bookType, string code, bool isbook, string wh = "", string reportWh = "")
		{
			// A negative BD marks a credit-side account (-1). Zero or positive is treated as debit
			// (1).
			int bd = new BRITEZA.DAL.zd_code().GetBD(code) >= 0 ? 1 : -1;
			decimal balance = dal.GetOpeningBalance(code, years, bperiod);
			DataTable lines = dal.GetJournalLines(acc, years, bperiod, eperiod, code, isbook, wh, reportWh);
			DataTable table = new DataTable("Table");
			table.Columns.Add("period", typeof(int));
			table.Columns.Add("billDate");
			table.Columns.Add("accvouchCode");
			table.Columns.Add("abstract");
			table.Columns.Add("md", typeof(decimal));
			table.Columns.Add("mc", typeof(decimal));
			table.Columns.Add("fx");
			table.Columns.Add("balance", typeof(decimal));
			// The opening row carries zero amounts and is tagged with the first period.
			table.Rows.Add(bperiod, "", "", "期初余额", 0m, 0m, Fx(balance, bd), Math.Abs(balance));
			decimal yearMd = 0, yearMc = 0;
			for (int period = bperiod; period <= eperiod; period++)
			{
				decimal md = 0, mc = 0;
				// Lines are taken period by period, in the order of the DAL's table.
				foreach (DataRow r in lines.Select("period=" + period))
				{
					decimal d = r["md"] == DBNull.Value ? 0 : Convert.ToDecimal(r["md"]);
					decimal c = r["mc"] == DBNull.Value ? 0 : Convert.ToDecimal(r["mc"]);
					// With bd 1, balance 100 and a 30 debit, the balance becomes 130. With bd -1,
					// the same line gives 70.
					balance += (d - c) * bd;
					md += d;
					mc += c;
					string date = r["billDate"] == DBNull.Value ? "" : Convert.ToDateTime(r["billDate"]).ToString("yyyy-MM-dd");
					table.Rows.Add(period, date, r["accvouchCode"], r["abstract"], d, c, Fx(balance, bd), Math.Abs(balance));
				}
				// A period with no amounts gets no total rows and adds nothing to the year totals.
				if (md == 0 && mc == 0)
					continue;
				yearMd += md;
				yearMc += mc;
				table.Rows.Add(period, "", "", "本月合计", md, mc, Fx(balance, bd), Math.Abs(balance));
				// The year-to-date total adds up only periods from bperiod onward. Starting at
				// period 4 therefore leaves out periods 1 to 3.
				table.Rows.Add(period, "", "", "本年累计", yearMd, yearMc, Fx(balance, bd), Math.Abs(balance));
			}
			ZD_Report_Rjourna report = new ZD_Report_Rjourna();
			report.SetDataSource(table);
			return report;
		}

		/// <summary>
		/// 科目（含下级）本年的发生额与年末余额：JFFASE 科目方向一方的本年发生额（bd: 1 借方，-1 贷方；月末转账结平的另一方不减），JFQMYE 年末余额，taxamt 税额（账上不记，为空）
		/// </summary>
		public static DataTable Get科目发生额(string code, int years)
		{
			DataTable source = dal.GetAmountBalance(code, years, 1, 12);
			DataTable table = new DataTable("科目发生额");
			table.Columns.Add("codeCode");
			table.Columns.Add("codeName");
			table.Columns.Add("JFFASE", typeof(decimal));
			table.Columns.Add("JFQMYE", typeof(decimal));
			table.Columns.Add("taxamt", typeof(decimal));
			foreach (DataRow r in source.Rows)
			{
				// A null bd is treated as debit.
				int bd = r["bd"] == DBNull.Value || Convert.ToInt32(r["bd"]) >= 0 ? 1 : -1;
				// Only the account-side column is read: md for debit accounts, mc for credit
				// accounts.
				decimal amount = Convert.ToDecimal(r[bd > 0 ? "md" : "mc"]);
				// An account is dropped only when both its side amount and its year-end balance
				// are zero.
				if (amount == 0 && Convert.ToDecimal(r["me"]) == 0)
					continue;
				table.Rows.Add(r["codeCode"], r["codeName"], amount, r["me"], DBNull.Value);
			}
			return table;
		}

		/// <summary>
		/// 辅助明细账的凭证行（按辅助核算项排列）
		/// </summary>
		public static DataTable GetAuxLines(string code, int years, int bperiod, int eperiod, bool isbook, string auxColumn)
		{
			return dal.GetAuxLines(code, years, bperiod, eperiod, isbook, auxColumn);
		}

		private static string Fx(decimal balance, int bd)
		{
			// A positive balance takes the account's own direction. For example, -20 with bd 1
			// gives 贷, and 20 with bd -1 also gives 贷.
			if (balance == 0)
				return "平";
			return (balance > 0) == (bd > 0) ? "借" : "贷";
		}
	}
}
