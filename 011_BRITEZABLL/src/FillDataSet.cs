/*
 * Fills the typed zd_churukuDs from the DAL's stock in/out bill lines. Lines are chosen either by
 * date range with optional warehouse and item codes, or by one bill number. Fill copies each line
 * into zd_churukudan and keeps one 统计 row per itemCode, summing quantity and amount.
 */
using System;
using System.Data;
using BRITEZA.Report;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 出入库单报表数据
	/// </summary>
	public static class FillDataSet
	{
		private static readonly BRITEZA.DAL.FillDataSet dal = new BRITEZA.DAL.FillDataSet();

		/// <summary>
		/// 日期范围内（仓库、物品为空时不限）的出入库单行及按物品的数量、金额合计
		/// </summary>
		public static zd_churukuDs get_churukuDs(DateTime start, DateTime end, string cangkuCode, string cangkuName, string itemCode, string itemName, int danJuLeiXing)
		{
			// Null warehouse and item codes become empty strings, which leave those filters open.
			return Fill(dal.GetChurukudan(start, end, cangkuCode ?? "", itemCode ?? "", ""));
		}

		/// <summary>
		/// 一张出入库单的行及合计
		/// </summary>
		public static zd_churukuDs get_churukuDs(string danhaoCode)
		{
			// The date range is nearly unbounded, so only the bill number narrows the result.
			return Fill(dal.GetChurukudan(DateTime.MinValue, DateTime.MaxValue.AddDays(-1), "", "", danhaoCode));
		}

		private static zd_churukuDs Fill(DataTable source)
		{
			zd_churukuDs ds = new zd_churukuDs();
			DataTable rows = ds.Tables["zd_churukudan"], totals = ds.Tables["统计"];
			foreach (DataRow r in source.Rows)
			{
				DataRow row = rows.NewRow();
				// Columns are copied by name, so every column of zd_churukudan must also exist in
				// the source. billDate becomes a yyyy-MM-dd string unless it is null.
				foreach (DataColumn c in rows.Columns)
					row[c.ColumnName] = c.ColumnName == "billDate" && r[c.ColumnName] != DBNull.Value ? Convert.ToDateTime(r["billDate"]).ToString("yyyy-MM-dd") : r[c.ColumnName];
				rows.Rows.Add(row);
				// Single quotes are doubled for the Select expression. For example, A'1 becomes
				// itemCode='A''1'.
				DataRow[] found = totals.Select("itemCode='" + r["itemCode"].ToString().Replace("'", "''") + "'");
				// A new total row starts at 0 quantity and 0 amount. The values are added in the
				// column order itemCode, itemName, shuLiang, zongjine.
				DataRow total = found.Length > 0 ? found[0] : totals.Rows.Add(r["itemCode"], r["itemName"], 0m, 0m);
				// A null quantity or amount adds nothing.
				total["shuLiang"] = (decimal)total["shuLiang"] + (r["shuLiang"] == DBNull.Value ? 0 : Convert.ToDecimal(r["shuLiang"]));
				total["zongjine"] = (decimal)total["zongjine"] + (r["zongjine"] == DBNull.Value ? 0 : Convert.ToDecimal(r["zongjine"]));
			}
			return ds;
		}
	}
}
