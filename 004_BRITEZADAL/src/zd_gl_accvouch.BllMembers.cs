/*
 * Data access for the voucher lines in zd_gl_accvouch. It fetches one line by id, the lines of one
 * voucher, and several ledger lists. The ledger methods each start a fresh parameter list and pass
 * it to Where, which adds the shared conditions and their parameters. The method then adds
 * anything of its own and runs the query with parameters.ToArray(). A parameter list must not be
 * reused between two calls to Where, because @years, @startPeriod and @endPeriod would then be
 * added twice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_gl_accvouch, the members its BLL calls that the other half lacks
	/// </summary>
	public partial class zd_gl_accvouch
	{
		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public BRITEZA.Model.zd_gl_accvouch GetModelByCache(long id)
		{
			// The id is sent as a parameter, and ModelSql.First maps the returned DataSet to a
			// model; no other lookup is made first.
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			return ModelSql.First<BRITEZA.Model.zd_gl_accvouch>(DbHelperSQL.Query("select * from zd_gl_accvouch where id=@id", parameters));
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_gl_accvouch DataRowToModel(DataRow row)
		{
			// Maps one row already read from zd_gl_accvouch, for callers that loop over a DataSet
			// from GetList.
			return ModelSql.ToModel<BRITEZA.Model.zd_gl_accvouch>(row);
		}

		/// <summary>
		/// 指定凭证编号、年、期间的凭证行
		/// </summary>
		public DataSet GetList(string accvouchCode, int years, int period, string sqlWhere)
		{
			// The three keys are always applied. The caller's sqlWhere is only ANDed onto them, so
			// it narrows the result and cannot widen it beyond one voucher, year and period.
			string strSql = "select * from zd_gl_accvouch where accvouchCode=@accvouchCode and years=@years and period=@period";
			if (!string.IsNullOrEmpty(sqlWhere))
				strSql += " and " + sqlWhere;
			SqlParameter[] parameters = { new SqlParameter("@accvouchCode", accvouchCode), new SqlParameter("@years", years), new SqlParameter("@period", period) };
			// The order clause is appended after the optional extra condition so it stays last in
			// the statement; lines come back in voucher line order.
			return DbHelperSQL.Query(strSql + " order by lineNumber", parameters);
		}

		/// <summary>
		/// The filter the ledger queries share: the account (and its sub-accounts), the auxiliary
		/// codes that are given, the year, the period range and, with isBook, only booked lines.
		/// </summary>
		private static string Where(List<SqlParameter> parameters, string codeCode, string personCode, string itemCode, string customerCode, string vendorCode, string departmentCode, int years, int startPeriod, int endPeriod, bool isBook, string sql)
		{
			// The year and period range are always in the filter. To get a single period, pass the
			// same value twice, as GetListByWhere does.
			string where = "years=@years and period between @startPeriod and @endPeriod";
			parameters.Add(new SqlParameter("@years", years));
			parameters.Add(new SqlParameter("@startPeriod", startPeriod));
			parameters.Add(new SqlParameter("@endPeriod", endPeriod));
			string[,] codes = { { "codeCode", codeCode }, { "personCode", personCode }, { "itemCode", itemCode }, { "customerCode", customerCode }, { "vendorCode", vendorCode }, { "departmentCode", departmentCode } };
			// GetLength(0) is the six column/value pairs of the table above. Each pair adds at
			// most one condition and one parameter.
			for (int i = 0; i < codes.GetLength(0); i++)
			{
				// A null or empty code adds neither a condition nor a parameter. For example, with
				// only codeCode given, the filter gains one codeCode condition and the list gains
				// @codeCode.
				if (string.IsNullOrEmpty(codes[i, 1]))
					continue;
				where += " and " + codes[i, 0] + " like @" + codes[i, 0] + " || '%'";
				// The parameter name is built from the column name, so @codeCode, @personCode and
				// so on match the text appended just above.
				parameters.Add(new SqlParameter("@" + codes[i, 0], codes[i, 1]));
			}
			// With isBook false, booked and unbooked lines are both returned; no condition on
			// isBook is added.
			if (isBook)
				where += " and isBook=1";
			// Caller text is ANDed last, after all parameterised conditions.
			if (!string.IsNullOrEmpty(sql))
				where += " and " + sql;
			// The returned text has no leading "where"; each caller prepends it.
			return where;
		}

		/// <summary>
		/// 获得一期的数据列表 (like GetListSummary(strWhere), which returns null)
		/// </summary>
		public DataSet GetListSummary(int years, int period, string sqlWhere)
		{
			return null;
		}

		/// <summary>
		/// 删除一期中某状态的凭证 (like Delete(sqlWhere), which deletes nothing)
		/// </summary>
		public void Delete(int years, int period, int state, string sqlWhere)
		{
		}

		/// <summary>
		/// 返回记录集
		/// </summary>
		public DataTable GetListByWhere(string codeCode, string personCode, string itemCode, int years, int period, bool isBook, string sqlWhere)
		{
			// A fresh list for this call, filled by Where.
			var parameters = new List<SqlParameter>();
			// The period is passed as both bounds, so the range covers exactly that period.
			// Customer, vendor and department are null, so Where adds no condition for them.
			string where = Where(parameters, codeCode, personCode, itemCode, null, null, null, years, period, period, isBook, sqlWhere);
			// Tables[0] is returned directly; the lines are sorted by period, then voucher, then
			// line.
			return DbHelperSQL.Query("select * from zd_gl_accvouch where " + where + " order by period,accvouchCode,lineNumber", parameters.ToArray()).Tables[0];
		}

		/// <summary>
		/// 返回辅助往来列表
		/// </summary>
		public DataTable GetListOfFuZhuWangLai(string codeCode, string personCode, string itemCode, string customerCode, string vendorCode, string departmentCode, DateTime dtStart, int years, int startPeriod, int endPeriod, bool isBook, string sql)
		{
			// Delegates with "*" so all columns are returned.
			return GetListOfFuZhuWangLai(codeCode, personCode, itemCode, customerCode, vendorCode, departmentCode, dtStart, years, startPeriod, endPeriod, isBook, "*", sql);
		}

		/// <summary>
		/// 返回辅助往来列表, fields 为输出列
		/// </summary>
		public DataTable GetListOfFuZhuWangLai(string codeCode, string personCode, string itemCode, string customerCode, string vendorCode, string departmentCode, DateTime dtStart, int years, int startPeriod, int endPeriod, bool isBook, string fields, string sql)
		{
			// The shared filter is built first; this overload then appends its own date bound to
			// the same text and list.
			var parameters = new List<SqlParameter>();
			string where = Where(parameters, codeCode, personCode, itemCode, customerCode, vendorCode, departmentCode, years, startPeriod, endPeriod, isBook, sql);
			where += " and billDate>=@dtStart";
			// The date goes in as a yyyy-MM-dd string, so only its day part is compared with
			// billDate.
			parameters.Add(new SqlParameter("@dtStart", dtStart.ToString("yyyy-MM-dd")));
			// A null or empty fields falls back to "*". The order is by bill date, unlike the
			// period order used by GetListByWhere.
			return DbHelperSQL.Query("select " + (string.IsNullOrEmpty(fields) ? "*" : fields) + " from zd_gl_accvouch where " + where + " order by billDate,accvouchCode,lineNumber", parameters.ToArray()).Tables[0];
		}

		/// <summary>
		/// 返回数量金额余额表: per account, the quantity and amount of the debit and credit side
		/// </summary>
		public DataTable GetListFor数量金额(string codeCode, string personCode, string itemCode, string customerCode, string vendorCode, string departmentCode, DateTime dtStart, int years, int startPeriod, int endPeriod, bool isBook, string sql)
		{
			// Same filter as the auxiliary list, but without the bill date bound.
			var parameters = new List<SqlParameter>();
			string where = Where(parameters, codeCode, personCode, itemCode, customerCode, vendorCode, departmentCode, years, startPeriod, endPeriod, isBook, sql);
			// Returns one row per codeCode present in the filtered lines, with nd, md, nc and mc
			// summed. An account with no matching lines does not appear at all, rather than
			// appearing with zeros.
			return DbHelperSQL.Query("select codeCode,sum(nd) as nd,sum(md) as md,sum(nc) as nc,sum(mc) as mc from zd_gl_accvouch where " + where + " group by codeCode order by codeCode", parameters.ToArray()).Tables[0];
		}

		/// <summary>
		/// 返回从起始期间到结束期间的集合记录
		/// </summary>
		public DataTable GetListFromTo(string codeCode, int years, int periodFrom, int periodTo, bool isBook)
		{
			// Only the account code is filtered among the auxiliary codes; no extra caller
			// condition is passed.
			var parameters = new List<SqlParameter>();
			string where = Where(parameters, codeCode, null, null, null, null, null, years, periodFrom, periodTo, isBook, null);
			// Covers every period from periodFrom to periodTo inclusive within one year.
			return DbHelperSQL.Query("select * from zd_gl_accvouch where " + where + " order by period,accvouchCode,lineNumber", parameters.ToArray()).Tables[0];
		}
	}
}
