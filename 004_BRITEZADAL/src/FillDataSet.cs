using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:出入库单报表
	/// </summary>
	public class FillDataSet
	{
		/// <summary>
		/// 日期范围内的出入库单行，仓库、物品编码为空时不限；danhaoCode 不为空时只取该单
		/// </summary>
		public DataTable GetChurukudan(DateTime start, DateTime end, string cangkuCode, string itemCode, string danhaoCode)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from zd_churukudan where 1=1");
			if (danhaoCode != "")
			{
				strSql.Append(" and danhaoCode=@danhaoCode");
			}
			else
			{
				strSql.Append(" and billDate>=@start and billDate<@end");
			}
			if (cangkuCode != "")
			{
				strSql.Append(" and cangkuCode=@cangkuCode");
			}
			if (itemCode != "")
			{
				strSql.Append(" and itemCode=@itemCode");
			}
			strSql.Append(" order by billDate,danhaoCode,id");
			SqlParameter[] parameters = {
					new SqlParameter("@start", start.Date),
					new SqlParameter("@end", end.Date.AddDays(1)),
					new SqlParameter("@cangkuCode", cangkuCode),
					new SqlParameter("@itemCode", itemCode),
					new SqlParameter("@danhaoCode", danhaoCode)};
			return DbHelperSQL.Query(strSql.ToString(), parameters).Tables[0];
		}
	}
}
