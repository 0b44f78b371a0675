/*
 * Builds a movement sheet for every leaf account whose code starts with the given prefix. The
 * query takes each account's opening balance for period biod and sums its debit and credit voucher
 * lines over biod to eiod. The loop then adds a closing balance column, which is worked out in
 * memory.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:财务附注
	/// </summary>
	public class Financial
	{
		/// <summary>
		/// 其他货币资金：科目及其下级的期初余额、借贷发生额（book 为 false 时含未记账凭证）
		/// </summary>
		public DataSet Get其他货币资金(string code, int year, int biod, int eiod, bool book)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select c.codeCode,c.codeName,");
			strSql.Append("(select isnull(sum(s.mb),0) from zd_gl_accsum s where s.codeCode=c.codeCode and s.years=@years and s.period=@biod) as mb,");
			// Passing @book as 0 makes the "or" true for every line, so unposted vouchers count.
			// Passing 1 keeps only lines with isBook=1.
			strSql.Append("(select isnull(sum(v.md),0) from zd_gl_accvouch v where v.codeCode=c.codeCode and v.years=@years and v.period>=@biod and v.period<=@eiod and (v.isBook=1 or @book=0)) as md,");
			strSql.Append("(select isnull(sum(v.mc),0) from zd_gl_accvouch v where v.codeCode=c.codeCode and v.years=@years and v.period>=@biod and v.period<=@eiod and (v.isBook=1 or @book=0)) as mc");
			strSql.Append(" from zd_code c where c.codeCode like @code and c.isLeaf=1 order by c.codeCode");
			SqlParameter[] parameters = {
					new SqlParameter("@years", year),
					new SqlParameter("@biod", biod),
					new SqlParameter("@eiod", eiod),
					new SqlParameter("@book", book ? 1 : 0),
					new SqlParameter("@code", code + "%")};
			DataSet ds = DbHelperSQL.Query(strSql.ToString(), parameters);
			DataTable dt = ds.Tables[0];
			dt.Columns.Add("me", typeof(decimal));
			foreach (DataRow dr in dt.Rows)
			{
				// Closing = opening + debits − credits; for example, mb 100, md 30 and mc 50 give
				// me 80. Each subquery's isnull default of 0 keeps accounts with no rows
				// convertible.
				dr["me"] = Convert.ToDecimal(dr["mb"]) + Convert.ToDecimal(dr["md"]) - Convert.ToDecimal(dr["mc"]);
			}
			return ds;
		}
	}
}
