/*
 * Read-only report queries over the ledger. Account rows in zd_code are joined through correlated
 * subqueries to the period summaries in zd_gl_accsum or to the voucher lines in zd_gl_accvouch,
 * alongside the report layout, formula and account-set tables. Each method builds one statement,
 * binds year, period and code-prefix values as parameters, and returns the first result table or
 * the whole DataSet. Balances come from summary rows, while the journal and auxiliary listings
 * read voucher lines directly and can be limited to posted vouchers. The methods share no state
 * and can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:报表（发生额及余额表、报表设置、公司信息）
	/// </summary>
	public class ZD_Report
	{
		/// <summary>
		/// 科目的期初余额（起止期内第一个有数期的期初）、本期借贷发生额（起止期）、期末余额（截止期及以前最后有数期的期末），code 为空时全部科目
		/// </summary>
		public DataTable GetAmountBalance(string code, int years, int biod, int eiod)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select c.codeCode,c.codeName,c.bd,c.grade,");
			// The opening balance comes from the earliest period within biod..eiod that has a
			// summary row for the account, which is not necessarily biod itself. For example, biod
			// 3 and eiod 6 with rows only in periods 5 and 6 give period 5's mb. With no row in
			// range, the inner min is null, nothing matches, and isnull yields 0.
			strSql.Append("isnull((select sum(s.mb) from zd_gl_accsum s where s.codeCode=c.codeCode and s.years=@years and s.period=(select min(b.period) from zd_gl_accsum b where b.codeCode=c.codeCode and b.years=@years and b.period>=@biod and b.period<=@eiod)),0) as mb,");
			strSql.Append("isnull((select sum(s.md) from zd_gl_accsum s where s.codeCode=c.codeCode and s.years=@years and s.period>=@biod and s.period<=@eiod),0) as md,");
			strSql.Append("isnull((select sum(s.mc) from zd_gl_accsum s where s.codeCode=c.codeCode and s.years=@years and s.period>=@biod and s.period<=@eiod),0) as mc,");
			// The closing balance can look back before biod: it uses the latest period at or
			// before eiod that has a row. So an account last moved in period 2 still shows period
			// 2's me when eiod is 6.
			strSql.Append("isnull((select sum(s.me) from zd_gl_accsum s where s.codeCode=c.codeCode and s.years=@years and s.period=(select max(b.period) from zd_gl_accsum b where b.codeCode=c.codeCode and b.years=@years and b.period<=@eiod)),0) as me");
			// Appending "%" turns code into a prefix match, so a parent code also returns all of
			// its sub-accounts. An empty or null code becomes "%" and matches every account.
			strSql.Append(" from zd_code c where c.codeCode like @code order by c.codeCode");
			SqlParameter[] parameters = {
					new SqlParameter("@years", years),
					new SqlParameter("@biod", biod),
					new SqlParameter("@eiod", eiod),
					new SqlParameter("@code", code + "%")};
			return DbHelperSQL.Query(strSql.ToString(), parameters).Tables[0];
		}

		/// <summary>
		/// 报表的取数公式
		/// </summary>
		public DataTable GetFormula(int reportid)
		{
			SqlParameter[] parameters = { new SqlParameter("@reportid", reportid) };
			// Rows come in id order, which is the order the formulas were entered.
			return DbHelperSQL.Query("select * from zd_reportFunction where reportid=@reportid order by id", parameters).Tables[0];
		}

		/// <summary>
		/// 报表的行设置
		/// </summary>
		public DataTable GetReportSetting(int tableType)
		{
			SqlParameter[] parameters = { new SqlParameter("@tableType", tableType) };
			// Sorting by rowIndex and then columnIndex gives the cells row by row.
			return DbHelperSQL.Query("select * from zd_reportSetting where tableType=@tableType order by rowIndex,columnIndex", parameters).Tables[0];
		}

		/// <summary>
		/// 账套的单位信息
		/// </summary>
		public DataTable GetCompany()
		{
			// When zd_account holds several rows, top 1 by id picks the one with the lowest id.
			return DbHelperSQL.Query("select top 1 accInfoCode,accInfoName,companyName,years,ceo,tel from zd_account order by id").Tables[0];
		}

		/// <summary>
		/// 科目（含下级）的期初余额（起始期）
		/// </summary>
		public decimal GetOpeningBalance(string code, int years, int biod)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@codeCode", code),
					new SqlParameter("@years", years),
					new SqlParameter("@biod", biod)};
			// Matches codeCode exactly rather than by prefix, so only that code's own summary rows
			// for period biod are summed. No row gives 0.
			object obj = DbHelperSQL.GetSingle("select isnull(sum(mb),0) from zd_gl_accsum where codeCode=@codeCode and years=@years and period=@biod", parameters);
			return obj == null ? 0 : Convert.ToDecimal(obj);
		}

		/// <summary>
		/// 日记账的凭证行：科目（含下级）起止期内的凭证，isbook 为 true 时只取已记账凭证；wh、reportWh 为附加条件（表别名 s，摘要列 abstract，账套列 acc_id）
		/// </summary>
		public DataTable GetJournalLines(string acc, int years, int biod, int eiod, string code, bool isbook, string wh, string reportWh)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select s.period,s.billDate,s.accvouchCode,s.abstract,s.md,s.mc from ");
			// The derived table s renames digestName to abstract and adds the acc argument as a
			// constant column acc_id. Caller conditions in wh and reportWh can therefore refer to
			// s.abstract and s.acc_id.
			strSql.Append("(select v.*,v.digestName as abstract,@acc as acc_id from zd_gl_accvouch v) s");
			strSql.Append(" where s.years=@years and s.period>=@biod and s.period<=@eiod and s.codeCode like @code");
			if (isbook)
			{
				strSql.Append(" and s.isBook=1");
			}
			// Both fragments are appended verbatim after the fixed conditions. Each must be empty
			// or start with " and ", and must use alias s.
			strSql.Append(wh + reportWh);
			// lineNumber last keeps a voucher's lines in entry order within the same period, date
			// and voucher code.
			strSql.Append(" order by s.period,s.billDate,s.accvouchCode,s.lineNumber");
			SqlParameter[] parameters = {
					new SqlParameter("@acc", acc),
					new SqlParameter("@years", years),
					new SqlParameter("@biod", biod),
					new SqlParameter("@eiod", eiod),
					new SqlParameter("@code", code + "%")};
			return DbHelperSQL.Query(strSql.ToString(), parameters).Tables[0];
		}

		/// <summary>
		/// 报表（tableType）各行的取数公式及公式科目在该年的借贷发生额：全年（md、mc）与该年最后有数的一期（pmd、pmc）
		/// </summary>
		public DataTable GetStatementFunctions(int tableType, int years)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select f.reportid,f.Operator,f.mbme,f.function,");
			strSql.Append("isnull((select sum(a.md) from zd_gl_accsum a where a.codeCode=f.function and a.years=@years),0) as md,");
			strSql.Append("isnull((select sum(a.mc) from zd_gl_accsum a where a.codeCode=f.function and a.years=@years),0) as mc,");
			// pmd and pmc use the year's highest period that has a summary row for any account,
			// not the last period of the formula's own account. If that account has no row in that
			// period, the result is 0.
			strSql.Append("isnull((select sum(a.md) from zd_gl_accsum a where a.codeCode=f.function and a.years=@years and a.period=(select max(b.period) from zd_gl_accsum b where b.years=@years)),0) as pmd,");
			strSql.Append("isnull((select sum(a.mc) from zd_gl_accsum a where a.codeCode=f.function and a.years=@years and a.period=(select max(b.period) from zd_gl_accsum b where b.years=@years)),0) as pmc");
			// The inner join keeps only formulas whose report row has the requested tableType.
			// Each formula yields one output row, in formula id order.
			strSql.Append(" from zd_reportFunction f inner join zd_reportSetting s on s.id=f.reportid where s.tableType=@tableType order by f.id");
			SqlParameter[] parameters = {
					new SqlParameter("@tableType", tableType),
					new SqlParameter("@years", years)};
			return DbHelperSQL.Query(strSql.ToString(), parameters).Tables[0];
		}

		/// <summary>
		/// 报表（tableType）各行的取数公式及公式科目在该年的余额：年初（第 1 期期初 mb）与期末（最后有数一期的期末 me）
		/// </summary>
		public DataTable GetStatementBalances(int tableType, int years)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select f.reportid,f.Operator,f.mbme,f.function,");
			// mb is taken from the year's lowest period present in zd_gl_accsum for any account,
			// and me from the highest. An account with no row in either period gets 0.
			strSql.Append("isnull((select sum(a.mb) from zd_gl_accsum a where a.codeCode=f.function and a.years=@years and a.period=(select min(b.period) from zd_gl_accsum b where b.years=@years)),0) as mb,");
			strSql.Append("isnull((select sum(a.me) from zd_gl_accsum a where a.codeCode=f.function and a.years=@years and a.period=(select max(b.period) from zd_gl_accsum b where b.years=@years)),0) as me");
			strSql.Append(" from zd_reportFunction f inner join zd_reportSetting s on s.id=f.reportid where s.tableType=@tableType order by f.id");
			SqlParameter[] parameters = {
					new SqlParameter("@tableType", tableType),
					new SqlParameter("@years", years)};
			return DbHelperSQL.Query(strSql.ToString(), parameters).Tables[0];
		}

		/// <summary>
		/// 账套设置：单位名称（SDB_new）与账套编码（SDB_id）
		/// </summary>
		public DataSet GetSetupIntroduction(string strWhere, string filedOrder)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select companyName as SDB_new,accInfoCode as SDB_id from zd_account");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// filedOrder must not be null, because Trim is called on it. Empty text falls back to
			// id order.
			strSql.Append(filedOrder.Trim() != "" ? " order by " + filedOrder : " order by id");
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 所有者权益类（编码以 3 开头）的一级科目
		/// </summary>
		public DataTable GetEquityCodes()
		{
			// The filter is fixed: grade-1 accounts whose code starts with 3.
			return DbHelperSQL.Query("select codeCode,codeName,bd from zd_code where codeCode like '3%' and grade=1 order by codeCode").Tables[0];
		}

		/// <summary>
		/// 科目在该年的年初余额（第一期期初）、本年借方、贷方发生额与年末余额（最后有数一期的期末）
		/// </summary>
		public DataTable GetYearBalances(string codes, int years)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select c.codeCode,c.codeName,");
			strSql.Append("isnull((select sum(a.mb) from zd_gl_accsum a where a.codeCode=c.codeCode and a.years=@years and a.period=(select min(b.period) from zd_gl_accsum b where b.years=@years)),0) as mb,");
			strSql.Append("isnull((select sum(a.md) from zd_gl_accsum a where a.codeCode=c.codeCode and a.years=@years),0) as md,");
			strSql.Append("isnull((select sum(a.mc) from zd_gl_accsum a where a.codeCode=c.codeCode and a.years=@years),0) as mc,");
			strSql.Append("isnull((select sum(a.me) from zd_gl_accsum a where a.codeCode=c.codeCode and a.years=@years and a.period=(select max(b.period) from zd_gl_accsum b where b.years=@years)),0) as me");
			strSql.Append(" from zd_code c where ','||@codes||',' like '%,'||c.codeCode||',%' order by c.codeCode");
			SqlParameter[] parameters = {
					new SqlParameter("@codes", codes),
					new SqlParameter("@years", years)};
			return DbHelperSQL.Query(strSql.ToString(), parameters).Tables[0];
		}

		/// <summary>
		/// 期初凭证（第 0 期）
		/// </summary>
		public DataSet GetOpeningVouchers()
		{
			// Period 0 holds the opening vouchers. Rows are grouped by voucher code and kept in
			// line order.
			return DbHelperSQL.Query("select * from zd_gl_accvouch where period=0 order by accvouchCode,lineNumber");
		}

		/// <summary>
		/// 辅助明细账的凭证行：科目（含下级）起止期内按辅助核算项（auxColumn: personCode、customerCode、vendorCode、itemCode、departmentCode 之一）排列，isbook 为 true 时只取已记账凭证
		/// </summary>
		public DataTable GetAuxLines(string code, int years, int biod, int eiod, bool isbook, string auxColumn)
		{
			// auxColumn is written into the SQL text, so only the five listed column names are
			// accepted. Any other value, including null, throws before a query runs.
			if (Array.IndexOf(new[] { "personCode", "customerCode", "vendorCode", "itemCode", "departmentCode" }, auxColumn) < 0)
			{
				throw new ArgumentException("auxColumn");
			}
			StringBuilder strSql = new StringBuilder();
			// isnull maps lines without an auxiliary value to "", so they group together under an
			// empty auxCode and sort first.
			strSql.Append("select isnull(" + auxColumn + ",'') as auxCode,period,billDate,accvouchCode,digestName,codeCode,md,mc from zd_gl_accvouch");
			strSql.Append(" where years=@years and period>=@biod and period<=@eiod and codeCode like @code");
			if (isbook)
			{
				strSql.Append(" and isBook=1");
			}
			// Sorting by auxCode first groups the lines per auxiliary item, and each group is then
			// in date and voucher order.
			strSql.Append(" order by auxCode,period,billDate,accvouchCode,lineNumber");
			SqlParameter[] parameters = {
					new SqlParameter("@years", years),
					new SqlParameter("@biod", biod),
					new SqlParameter("@eiod", eiod),
					new SqlParameter("@code", code + "%")};
			return DbHelperSQL.Query(strSql.ToString(), parameters).Tables[0];
		}
	}
}
