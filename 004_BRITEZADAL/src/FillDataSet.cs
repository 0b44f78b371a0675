/*
 * Reads the lines of stock slips together with their headers and the looked-up item and warehouse
 * names. The SQL filters by slip number, warehouse and item only where each is given. The date
 * range is then applied to the returned rows in memory, and the dates that are kept are rewritten
 * as yyyy-MM-dd.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:出入库单报表, over the slips the stock document form writes (zd_jtnc_churukudan and its lines)
	/// </summary>
	public class FillDataSet
	{
		/// <summary>
		/// 日期范围内的出入库单行，仓库、物品编码为空时不限；danhaoCode 不为空时只取该单
		/// </summary>
		public DataTable GetChurukudan(DateTime start, DateTime end, string cangkuCode, string itemCode, string danhaoCode)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select h.danhaoCode,h.churukuDate billDate,h.isOut danJuLeiXing,h.zhidanrenCode billUserName,h.auditorCode checkUserName,null hezuoFangName,");
			strSql.Append("c.itemCode,i.itemName,c.guige guiGe,c.danwei danWei,c.cangkuCode,k.itemName cangkuName,c.price,c.shuliang shuLiang,c.zongjine");
			strSql.Append(" from zd_jtnc_churukudan h join zd_jtnc_churukudan_child c on c.churukudanId=h.id");
			strSql.Append(" left join zd_item i on i.itemCode=c.itemCode left join zd_item k on k.itemCode=c.cangkuCode where 1=1");
			// An empty string means no filter; all three parameters are passed either way.
			if (danhaoCode != "")
			{
				strSql.Append(" and h.danhaoCode=@danhaoCode");
			}
			if (cangkuCode != "")
			{
				strSql.Append(" and c.cangkuCode=@cangkuCode");
			}
			if (itemCode != "")
			{
				strSql.Append(" and c.itemCode=@itemCode");
			}
			strSql.Append(" order by h.id,c.id");
			SqlParameter[] parameters = {
					new SqlParameter("@cangkuCode", cangkuCode),
					new SqlParameter("@itemCode", itemCode),
					new SqlParameter("@danhaoCode", danhaoCode)};
			DataTable dt = DbHelperSQL.Query(strSql.ToString(), parameters).Tables[0];
			// The form keeps the slip date as its long date text, so the range is checked here.
			foreach (DataRow row in dt.Rows)
			{
				DateTime date;
				bool dated = DateTime.TryParse(Convert.ToString(row["billDate"]), out date);
				// The range runs from the start of start's day to the end of end's day. Rows
				// without a parsable date are dropped, unless a single slip is asked for, when no
				// date filter applies.
				if (danhaoCode == "" && (!dated || date < start.Date || date >= end.Date.AddDays(1)))
				{
					// Delete only marks the row, so the loop can go on; AcceptChanges below
					// removes the marked rows.
					row.Delete();
				}
				else
				{
					row["billDate"] = dated ? (object)date.ToString("yyyy-MM-dd") : DBNull.Value;
				}
			}
			dt.AcceptChanges();
			return dt;
		}
	}
}
