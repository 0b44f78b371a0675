/*
 * Sums formula amounts per report line over the years from one before yearFrom through yearTo. It
 * then lays the table-type-2 settings into one DataTable of paired left and right columns keyed by
 * rowIndex, and returns that table inside a new DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 利润表
	/// </summary>
	public class incomeStatementBLL
	{
		/// <summary>
		/// 利润表在报表设置中的表类型
		/// </summary>
		public const int TableType = 2;
		private readonly BRITEZA.DAL.ZD_Report dal = new BRITEZA.DAL.ZD_Report();

		/// <summary>
		/// 利润表各行（报表设置 tableType=2，第 1 列为左栏，第 2 列为同一行的右栏）。
		/// 行金额为其取数公式之和：公式科目的发生额，mbme=1 取贷方，否则取借方（月末转账结平损益的另一方不减）；Operator 为 "-" 时减。
		/// mb 上年数，dbjf 本年累计数（起止年），me 本月数（截止年最后有数的一期）。没有公式的行为标题行（rytype "1"）。
		/// </summary>
		public DataSet Fetch(int pageIndex, int pageSize, string yearFrom, string yearTo, List<string> accounts)
		{
			// Non-numeric years throw before any query runs.
			int from = Convert.ToInt32(yearFrom), to = Convert.ToInt32(yearTo);
			DataTable lines = new ReportBLL().GetReportInfoByRIGHT(TableType.ToString());
			Dictionary<int, decimal[]> amounts = new Dictionary<int, decimal[]>();
			for (int year = from - 1; year <= to; year++)
			{
				foreach (DataRow f in dal.GetStatementFunctions(TableType, year).Rows)
				{
					int id = Convert.ToInt32(f["reportid"]);
					if (!amounts.ContainsKey(id))
						amounts[id] = new decimal[3];
					int sign = f["Operator"].ToString().Trim() == "-" ? -1 : 1;
					// mbme "1" selects mc, and "p" + side then gives pmc for the month column. Any
					// other value uses md and pmd.
					string side = f["mbme"].ToString() == "1" ? "mc" : "md";
					decimal year_ = sign * Convert.ToDecimal(f[side]);
					// For years 2020 to 2021, the 2019 amounts go to index 0 and the 2020 and 2021
					// amounts to index 1. Index 2 is filled only from 2021.
					if (year < from)
						amounts[id][0] += year_;
					else
						amounts[id][1] += year_;
					if (year == to)
						amounts[id][2] += sign * Convert.ToDecimal(f["p" + side]);
				}
			}
			DataTable table = new DataTable("Table");
			foreach (string c in new[] { "SN", "displayTitle", "mb", "dbjf", "me", "SN2", "displayTitle2", "mb2", "me2", "rytype" })
				table.Columns.Add(c);
			Dictionary<string, DataRow> rows = new Dictionary<string, DataRow>();
			foreach (DataRow line in lines.Rows)
			{
				int id = Convert.ToInt32(line["id"]);
				string rowIndex = line["rowIndex"].ToString();
				decimal[] v;
				bool title = !amounts.TryGetValue(id, out v);
				// Title lines get a zero array so the indexing below stays valid; their cells are
				// printed blank.
				v = v ?? new decimal[3];
				DataRow row;
				if (!rows.TryGetValue(rowIndex, out row))
				{
					row = table.NewRow();
					table.Rows.Add(row);
					rows[rowIndex] = row;
				}
				// Right-column lines fill only mb2 and me2. Only left-column lines set dbjf and
				// rytype.
				if (line["columnIndex"].ToString() == "2")
				{
					row["SN2"] = line["SN"];
					row["displayTitle2"] = line["displayTitle"];
					// "0.00" has no thousands separator, unlike the balance-sheet amounts.
					row["mb2"] = title ? "" : v[0].ToString("0.00");
					row["me2"] = title ? "" : v[2].ToString("0.00");
				}
				else
				{
					row["SN"] = line["SN"];
					row["displayTitle"] = line["displayTitle"];
					row["mb"] = title ? "" : v[0].ToString("0.00");
					row["dbjf"] = title ? "" : v[1].ToString("0.00");
					row["me"] = title ? "" : v[2].ToString("0.00");
					row["rytype"] = title ? "1" : "0";
				}
			}
			DataSet ds = new DataSet();
			ds.Tables.Add(table);
			return ds;
		}
	}
}
