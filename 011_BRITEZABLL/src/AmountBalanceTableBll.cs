/*
 * Builds a paged debit/credit table of account amounts from ZD_Report's amount-balance rows. Each
 * account row's opening and closing balances go through Side, which picks the debit or credit
 * column. Period amounts are copied straight across. Rows of the topmost grade are summed into a
 * 合计 row. Paging is applied after that row is appended, so the total shows only on the page that
 * reaches the end of the table.
 */
using System;
using System.Data;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 发生额及余额表
	/// </summary>
	public class AmountBalanceTableBll
	{
		private readonly BRITEZA.DAL.ZD_Report dal = new BRITEZA.DAL.ZD_Report();

		/// <summary>
		/// 科目的期初、本期发生、期末金额按借贷方向分列（bd: 1 借, -1 贷；余额为负时列到另一方），没有金额的科目不列，最后一行为一级科目合计。
		/// </summary>
		public DataTable Fetch(int pageIndex, int pageSize, string code, int years, int biod, int eiod, bool isShowMdc, bool isShowMe, DataTable dt)
		{
			DataTable source = dal.GetAmountBalance(code, years, biod, eiod);
			DataTable table = new DataTable("AmountBalanceTable");
			table.Columns.Add("codeCode");
			table.Columns.Add("codeName");
			foreach (string name in new[] { "qcjf", "qcdf", "bqjf", "bqdf", "qmjf", "qmdf" })
				table.Columns.Add(name, typeof(decimal));
			decimal[] total = new decimal[6];
			// The top grade is the smallest grade in the source, and a null grade counts as 0. For
			// grades 1, 2 and 3, only grade-1 rows are added to the total, so sub-accounts are not
			// counted twice.
			int topGrade = int.MaxValue;
			foreach (DataRow r in source.Rows)
				topGrade = Math.Min(topGrade, Convert.ToInt32(r["grade"] == DBNull.Value ? 0 : r["grade"]));
			foreach (DataRow r in source.Rows)
			{
				// The four amounts must not be DBNull here, because Convert.ToDecimal cannot turn
				// DBNull into a number.
				decimal mb = Convert.ToDecimal(r["mb"]), md = Convert.ToDecimal(r["md"]), mc = Convert.ToDecimal(r["mc"]), me = Convert.ToDecimal(r["me"]);
				if (mb == 0 && md == 0 && mc == 0 && me == 0)
					continue;
				int bd = r["bd"] == DBNull.Value ? 1 : Convert.ToInt32(r["bd"]);
				decimal[] v = new decimal[6];
				Side(mb, bd, v, 0);
				v[2] = md;
				v[3] = mc;
				Side(me, bd, v, 4);
				table.Rows.Add(r["codeCode"], r["codeName"], v[0], v[1], v[2], v[3], v[4], v[5]);
				if (Convert.ToInt32(r["grade"] == DBNull.Value ? 0 : r["grade"]) == topGrade)
					for (int i = 0; i < 6; i++) total[i] += v[i];
			}
			table.Rows.Add("", "合计", total[0], total[1], total[2], total[3], total[4], total[5]);
			// Clone copies only the columns, so the page table starts with no rows.
			DataTable page = table.Clone();
			// pageIndex is 1-based. With pageIndex 2 and pageSize 20, rows 20 to 39 are copied, or
			// fewer if the table ends sooner.
			for (int i = (pageIndex - 1) * pageSize; i < table.Rows.Count && i - (pageIndex - 1) * pageSize < pageSize; i++)
				page.ImportRow(table.Rows[i]);
			return page;
		}

		/// <summary>
		/// A balance whose sign matches the account side goes to column at, otherwise to at+1. For
		/// example, balance -50 with bd 1 puts 50 in the credit column.
		/// </summary>
		private static void Side(decimal balance, int bd, decimal[] v, int at)
		{
			if ((balance >= 0) == (bd >= 0))
				v[at] = Math.Abs(balance);
			else
				v[at + 1] = Math.Abs(balance);
		}
	}
}
