/*
 * Builds the balance-sheet rows in two passes. First, each report line's formula balances are
 * summed into a begin/end pair keyed by the line id. Then the table-type-1 settings are walked:
 * lines that share a rowIndex are merged into one model object, with columnIndex choosing the left
 * or right half. Lines with no formula rows get empty amounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace ZdcwglApp.BLL
{
	/// <summary>
	/// 资产负债表
	/// </summary>
	public class t_Balancesheet
	{
		/// <summary>
		/// 资产负债表在报表设置中的表类型
		/// </summary>
		public const int TableType = 1;
		private readonly BRITEZA.DAL.ZD_Report dal = new BRITEZA.DAL.ZD_Report();

		/// <summary>
		/// 资产负债表各行（报表设置 tableType=1，第 1 列资产为左栏，第 2 列负债和所有者权益为同一行的右栏），按行号排列。
		/// 行金额为其取数公式科目余额之和（Operator 为 "-" 时减）：mb 年初数，me 期末数；没有公式的行金额为空。year 为报表年度。
		/// </summary>
		public IEnumerable<ZdcwglApp.Model.t_Balancesheet> GetAllListbyReport(string order, string year, string sdbCode)
		{
			// Index 0 holds the sum of mb and index 1 the sum of me.
			Dictionary<int, decimal[]> amounts = new Dictionary<int, decimal[]>();
			foreach (DataRow f in dal.GetStatementBalances(TableType, Convert.ToInt32(year)).Rows)
			{
				int id = Convert.ToInt32(f["reportid"]);
				if (!amounts.ContainsKey(id))
					amounts[id] = new decimal[2];
				// Only a trimmed "-" subtracts. For example, formula A at 500 plus formula B at
				// 200 with "-" gives 300.
				int sign = f["Operator"].ToString().Trim() == "-" ? -1 : 1;
				amounts[id][0] += sign * Convert.ToDecimal(f["mb"]);
				amounts[id][1] += sign * Convert.ToDecimal(f["me"]);
			}
			List<ZdcwglApp.Model.t_Balancesheet> list = new List<ZdcwglApp.Model.t_Balancesheet>();
			Dictionary<string, ZdcwglApp.Model.t_Balancesheet> rows = new Dictionary<string, ZdcwglApp.Model.t_Balancesheet>();
			foreach (DataRow line in new BRITEZA.BLL.ReportBLL().GetReportInfoByRIGHT(TableType.ToString()).Rows)
			{
				string rowIndex = line["rowIndex"].ToString();
				ZdcwglApp.Model.t_Balancesheet row;
				// The first line with a given rowIndex creates the row, so rows come out in the
				// order the settings table lists them.
				if (!rows.TryGetValue(rowIndex, out row))
				{
					row = new ZdcwglApp.Model.t_Balancesheet();
					rows[rowIndex] = row;
					list.Add(row);
				}
				decimal[] v;
				bool title = !amounts.TryGetValue(Convert.ToInt32(line["id"]), out v);
				// Amounts use thousands separators: 1234.5 becomes "1,234.50".
				string mb = title ? "" : v[0].ToString("#,##0.00"), me = title ? "" : v[1].ToString("#,##0.00");
				// Any columnIndex other than "2" fills the left half.
				if (line["columnIndex"].ToString() == "2")
				{
					row.SN2 = line["SN"].ToString();
					row.displayTitle2 = line["displayTitle"].ToString();
					row.mb2 = mb;
					row.me2 = me;
				}
				else
				{
					row.SN = line["SN"].ToString();
					row.displayTitle = line["displayTitle"].ToString();
					row.mb = mb;
					row.me = me;
				}
			}
			return list;
		}

		/// <summary>
		/// 报表记录表中的首行（本库没有报表记录表，故为空）
		/// </summary>
		public Dictionary<string, string> GetStrbyReport(string columns, string dateColumn, string strWhere, string filedOrder)
		{
			// Always null, so callers must handle a null result.
			return null;
		}
	}
}
