/*
 * Builds a one-row currency table in memory without touching the database. The row holds the
 * default currency name, ratio 1, and the year and period that were passed in.
 */
using System;
using System.Data;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 币种汇率
	/// </summary>
	public class CurrencyRatioBLL
	{
		/// <summary>
		/// 报表所用币种：账套只记本位币，汇率 1。
		/// </summary>
		public DataTable Fetch(int pageIndex, int pageSize, string currency, string code, int years, int period, DataTable dt)
		{
			DataTable table = new DataTable("Currency");
			table.Columns.Add("currencyName");
			table.Columns.Add("ratio", typeof(decimal));
			table.Columns.Add("years", typeof(int));
			table.Columns.Add("period", typeof(int));
			// Ratio is the decimal 1m to match the column's decimal type.
			table.Rows.Add(Pub.Utility.Common.DefaultCurrencyName, 1m, years, period);
			return table;
		}
	}
}
