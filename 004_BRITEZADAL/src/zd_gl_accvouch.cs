/*
 * Stores and reads voucher lines in zd_gl_accvouch, where a voucher is the set of lines sharing
 * years, period and accvouchCode. It keeps the per-account balances in zd_gl_accsum in step with
 * those lines. Queries run on the static DbHelperSQL helper, with ModelSql mapping rows to and
 * from models. Saving a voucher first posts its stored lines back out of the balances with negated
 * amounts, deletes them, then inserts and posts each new row, and every posting walks from the
 * line's account up through its parents. Checking sets a voucher's lines to state 1 and booking
 * sets state 2.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic; 
using Maticsoft.DBUtility;//Please add references
using System.Data.SqlClient;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_gl_accvouch
	/// </summary>
    public partial class zd_gl_accvouch
    {
        public zd_gl_accvouch()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(long id)
		{
			return true;
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BRITEZA.Model.zd_gl_accvouch model)
		{
			// Add itself does not call InsertAccsumData. SaveDataSet calls it right after each Add
			// so that the balances follow.
			return ModelSql.Insert("zd_gl_accvouch", model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_gl_accvouch model)
		{
			ModelSql.Update("zd_gl_accvouch", model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void  Delete(long id)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from zd_gl_accvouch where id=@id");
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			// Deletes the single line on the static DbHelperSQL connection with no
			// InsertAccsumData call, and the row count ExecuteSql returns is dropped.
			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public void Delete(string[] accvouchCodes, int years, int period, string sqlWhere)
        {
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_gl_accvouch GetModel(long id)
		{
			// null when no line has this id.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from zd_gl_accvouch where id=@id");
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			return ModelSql.First<BRITEZA.Model.zd_gl_accvouch>(DbHelperSQL.Query(strSql.ToString(), parameters));
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from zd_gl_accvouch ");
			// strWhere is appended verbatim after where. An empty or whitespace-only value lists
			// every line, and a null value throws at Trim.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 一年的凭证列表: one row per voucher (year, period, code), its lines counted and summed,
		/// under the names the voucher list shows; id is the voucher's first line. A sqlWhere on
		/// the columns of zd_gl_accvouch keeps the vouchers that have a line matching it; its values are the
		/// parameters whereParameters.
		/// </summary>
		public DataSet GetModelByYear(int years, string sqlWhere, params SqlParameter[] whereParameters)
		{
			StringBuilder strSql = new StringBuilder();
			// Grouping is by years, period and accvouchCode. Header fields such as category, state
			// and the names are folded with max, so if a voucher's lines disagree the largest
			// value shows, while md and mc are summed and lineNumber counted.
			strSql.Append("select min(id) as id,accvouchCode as 凭证编号,years as 年,period as 会计期间,count(lineNumber) as 总分录数,");
			strSql.Append("max(signName) as 凭证类别,sum(md) as 借方金额,sum(mc) as 贷方金额,max(state) as 状态,max(doc) as 单据数,");
			strSql.Append("max(billName) as 制单人,max(checkName) as 审核人,max(bookName) as 记账人,max(billDate) as 制单日期 ");
			strSql.Append("from zd_gl_accvouch a where years=@years ");
			// A null or empty sqlWhere skips the filter and lists every voucher of the year.
			if (!string.IsNullOrEmpty(sqlWhere))
			{
				// The filter sits in an exists subquery, so whole vouchers are kept or dropped.
				// With sqlWhere "codeCode=@c", a voucher where one of three lines has that account
				// keeps all three lines in its count and totals. Unqualified columns in sqlWhere
				// resolve to the inner alias b.
				strSql.Append("and exists(select 1 from zd_gl_accvouch b where b.years=a.years and b.period=a.period and b.accvouchCode=a.accvouchCode and (" + sqlWhere + ")) ");
			}
			strSql.Append("group by years,period,accvouchCode order by period,accvouchCode");
			// whereParameters are copied first and @years is appended, so their names must differ
			// from @years. Calling with none gives an empty array, while an explicit null array
			// makes the List constructor throw.
			List<SqlParameter> parameters = new List<SqlParameter>(whereParameters) { new SqlParameter("@years", years) };
			return DbHelperSQL.Query(strSql.ToString(), parameters.ToArray());
		}
		/// <summary>
		/// 收支表: each account's amounts in the month of <paramref name="date"/> (yyyyMMdd or yyyy-MM) of the
		/// year: bill_date its name, M1 its code, M2 its credit total, M3 its debit total.
		/// </summary>
		public DataSet GetListByYear(string year, string date)
		{
			// Only the month of date is used, and either exact format is accepted: a string whose
			// MM part is 07 gives period 7. The year inside date is ignored in favour of the year
			// argument, and a value in neither format throws FormatException.
			int period = DateTime.ParseExact(date, new[] { "yyyyMMdd", "yyyy-MM" }, null, System.Globalization.DateTimeStyles.None).Month;
			StringBuilder strSql = new StringBuilder();
			// The left join keeps lines whose account has no zd_code row, and their bill_date is
			// null. M4 and M5 are always empty strings.
			strSql.Append("select min(a.id) as id,max(b.codeName) as bill_date,a.codeCode as M1,");
			// ifnull turns null amounts into 0 before summing, and the sums come back as
			// varchar(20) text, not numbers.
			strSql.Append("cast(sum(ifnull(a.mc,0)) as varchar(20)) as M2,cast(sum(ifnull(a.md,0)) as varchar(20)) as M3,'' as M4,'' as M5 ");
			strSql.Append("from zd_gl_accvouch a left join zd_code b on b.codeCode=a.codeCode ");
			// Lines are grouped by account only, so the lines of several vouchers on one account
			// fold into one row, whose id is the lowest line id.
			strSql.Append("where a.years=@years and a.period=@period group by a.codeCode");
			SqlParameter[] parameters = {
					new SqlParameter("@years", year),
					new SqlParameter("@period", period)};
			return DbHelperSQL.Query(strSql.ToString(), parameters);
		}
        public DataSet GetList凭证(string strSql)
        {
            return null;
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
			return null;
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int years, int period, int isBook, string codeCode, string filedOrder)
        {
            return null;
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top, string fileds, string strWhere, string filedOrder)
		{
			return null;
		}

        public string CheckAccvouchCodeQuote(string code, out bool success)
        {
            success = false;
            return null;
        }
        public DataTable CopyFirstRow(DataTable dt1, DataTable dt2)
        {
            return null;
        }
        public DataRow CopyFirstRow(DataRow dr, DataTable dt)
        {
            return null;
        }
        public DataRow GetEmptyRow(DataTable dt, string digestcode, int years, int period)
        {
            return null;
        }

        public void ComputeMeMed(int mbd, decimal mb, decimal md, decimal mc, out decimal me, out int med)
        {
            me = 0;
            med = 0;
        }
        public static int IntParse(object sObj)
        {
            return 0;
        }
        public static decimal DecimalParse(object sObj)
        {
            return 0;
        }
        #endregion  BasicMethod
        public  DataTable Query(string codeCode, int years, int monthfrom, int monthto, int isbook, int showday, DateTime startDate)
        {

            return null;
        }

        public DataTable QueryNumber(string code, int year, int monthfrom, int monthto, int isbook, DateTime startDate)
        {

            return null;
        }

        public DataTable QuerySum(string codeCode, int years, int monthfrom, int monthto, int isbook)
        {

            return null;
        }

        public System.Data.DataTable QueryItem(string code, string itemcode, int year, int monthfrom, int monthto, int isbook, DateTime startDate)
        {
            return null;
        }

        public System.Data.DataTable QueryCustomer(string code, string customercode, int year, int monthfrom, int monthto, int isbook, DateTime startDate)
        {
            return null;
        }

        public System.Data.DataTable QueryVendor(string code, string vendorcode, int year, int monthfrom, int monthto, int isbook, DateTime startDate)
        {
            return null;
        }

        /// <summary>
        /// 查询个人
        /// </summary>
        public System.Data.DataTable QueryPerson(string code, string personcode, int year, int monthfrom, int monthto, int isbook, DateTime startDate)
        {
            return null;
        }

        public DataSet GetNextAccvouchDataSet(string accvouchCode, int years, int period, string sqlWhere)
        {

            return null;
        }

        public DataSet GetPreAccvouchDataSet(string accvouchCode, int years, int period, string sqlWhere)
        {
            return null;
        }

        /// <summary>
        /// 是否已经记账
        /// </summary>
        public bool CheckPeriodIsBooked(int years, int period)
        {
            return true;
        }


        public int GetPeriod(int id)
        {
            return 0;
        }

        public bool Exists(int years, int period, string accvouchcode)
        {
            return true;
        }

        public bool IsHongChong(int years, int period, string accvouchcode)
        {
            return true;
        }

        public List<BRITEZA.Model.zd_gl_accvouch> GetModelList(int years, int period, string accvouchcode)
        {
            return null;
        }
        public List<BRITEZA.Model.zd_gl_accvouch> GetModelList(int years, int period, string accvouchcode, DataSet ds)
        {
            return null;
        }


        /// <summary>
        /// 审核凭证: the checker and time on every line of the voucher; true when it has lines.
        /// </summary>
        public bool CheckAccvouch(int years, int period, string accvouchcode, int checkid, string checkName, DateTime checktime)
        {
            StringBuilder strSql = new StringBuilder();
            // Every line of the voucher gets the checker, the time and state 1, whatever state it
            // had before.
            strSql.Append("update zd_gl_accvouch set checkId=@checkId,checkName=@checkName,checkTime=@checkTime,state=1 ");
            strSql.Append("where years=@years and period=@period and accvouchCode=@accvouchCode");
            SqlParameter[] parameters = {
                new SqlParameter("@checkId", checkid), new SqlParameter("@checkName", checkName), new SqlParameter("@checkTime", checktime),
                new SqlParameter("@years", years), new SqlParameter("@period", period), new SqlParameter("@accvouchCode", accvouchcode) };
            // ExecuteSql's count of updated lines becomes the result: 4 lines give true, and a
            // voucher key with no lines gives false.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        public int BookAccvouch(int years, int period, string accvouchcode, int bookid, string bookName, DateTime booktime)
        {
            return 0;
        }

        public bool IsMonthlyed(int years, int period)
        {
            return true;
        }

        /// <summary>
        /// 记账: books the voucher's lines (with isCheck only those already checked; isBegin is not read);
        /// returns the lines booked.
        /// </summary>
        public int BookAccvouch(int years, int period, string accvouchcode, int bookid, string bookName, DateTime booktime, bool isCheck, bool isBegin)
        {
            StringBuilder strSql = new StringBuilder();
            // Booking stamps the booker and time, sets isBook to 1 and moves state to 2, the state
            // that follows CheckAccvouch's 1.
            strSql.Append("update zd_gl_accvouch set bookId=@bookId,bookName=@bookName,bookTime=@bookTime,isBook=1,state=2 ");
            strSql.Append("where years=@years and period=@period and accvouchCode=@accvouchCode");
            // With isCheck, only lines already in state 1 are booked. A voucher of three lines,
            // two of them checked, returns 2 and leaves the third unbooked; without isCheck all
            // three are booked whatever their state.
            if (isCheck)
                strSql.Append(" and state=1");
            SqlParameter[] parameters = {
                new SqlParameter("@bookId", bookid), new SqlParameter("@bookName", bookName), new SqlParameter("@bookTime", booktime),
                new SqlParameter("@years", years), new SqlParameter("@period", period), new SqlParameter("@accvouchCode", accvouchcode) };
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        public void UpdateAccass(int years, int period)
        {
        }

        public bool HCAccvouch(int years, int period, string accvouchcode)
        {
            return true;
        }

        public bool DestroyAccvouch(int years, int period, string accvouchcode)
        {
            return true;
        }

        public void AccvouchCodeAutoComplete(int years, int period)
        {
        }

        public bool Exists(string sqlWhere)
        {
            return true;
        }

        /// <summary>
        /// 得到有数据年份的集合
        /// </summary>
        public DataSet GetListOfYears()
        {
            StringBuilder strSql = new StringBuilder();
            // Returns one column, years, with each value once in ascending order; an empty table
            // gives no rows.
            strSql.Append("select distinct years from zd_gl_accvouch order by years");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 科目的期间发生额与余额: per account starting with codeCode, the period's debit and credit
        /// (MdOccurs, McOccurs) and the year's net debit and net credit balance up to that period
        /// (MdBalance = debits - credits, McBalance = credits - debits).
        /// </summary>
        public DataTable GetOccursAndBalance(string codeCode, int years, int period)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select codeCode,");
            // The occurrence columns count only the requested period, while the balance columns
            // below take every period from the year's start up to it.
            strSql.Append("sum(case when period=@period then md else 0 end) as MdOccurs,sum(case when period=@period then mc else 0 end) as McOccurs,");
            // Example for period 3: a debit of 100 in period 1 and a credit of 30 in period 3 give
            // MdOccurs 0, McOccurs 30, MdBalance 70 and McBalance -70. The two balances are each
            // other's negatives.
            strSql.Append("sum(md)-sum(mc) as MdBalance,sum(mc)-sum(md) as McBalance ");
            // like @codeCode || '%' is a prefix match, so "1002" also takes sub-accounts such as
            // "100201", each as its own row. An empty codeCode takes every account.
            strSql.Append("from zd_gl_accvouch where years=@years and period<=@period and codeCode like @codeCode || '%' ");
            strSql.Append("group by codeCode order by codeCode");
            SqlParameter[] parameters = { new SqlParameter("@years", years), new SqlParameter("@period", period), new SqlParameter("@codeCode", codeCode) };
            return DbHelperSQL.Query(strSql.ToString(), parameters).Tables[0];
        }

        public void Delete(string sqlWhere)
        {
        }

        public decimal GetMoneyByWhere(string strWhere)
        {
            return 0;
        }

        /// <summary>
        /// 根据科目设置，在指定的月份插入12条科目记录，科目余额都置0
        /// </summary>
        public void Insert12Record(int years, int period, int addUserId, string addUserName, DateTime billDate)
        {
        }
        public int UpdateMdMc(int years, int period)
        {
            return 0;
        }

        public void Monthly(int years, int period, int addUserId, string addUserName, DateTime billDate, string accInfoCode)
        {
        }

        public void MonthlyOld(int years, int period, int addUserId, string addUserName, DateTime billDate, string accInfoCode)
        {
        }

        /// <summary>
        /// 当state=0表示，是将结账的月份改为未结账的，否则，是将最后未结账的月份改为结账的
        /// </summary>
        public int ChangeState(string accvouchCode, int years, int period, int state, string sqlWhere)
        {
            return 0;
        }
        public int ChangeState(string accvouchCode, int years, int period, int state,int userId,string userName, string sqlWhere)
        {
            return 0;
        }

        public void UnJiZhang(int years, int period, int addUserId, string addUserName, DateTime billDate, string accInfoCode)
        {
        }

        public void UnMonthly(int years, int period, int addUserId, string addUserName, DateTime billDate, string accInfoCode)
        {
        }

        public void UnMonthly(int years, int period, int addUserId, string addUserName, DateTime billDate, string accInfoCode, int state)
        {
        }

        public bool DestroyMeAccvouch(int years, int period, string accvouchcode)
        {
            return true;
        }

        public void SaveDataSet(DataSet ds, string sqlWhere, int userId, string userName)
        {
        }

        /// <summary>
        /// ds must have at least one table. ModelSql.ToModel maps each row's columns, and any key,
        /// numbering or user fields the row carries are overwritten below.
        /// </summary>
        public void SaveDataSet(DataSet ds, int years, int period, string accvouchcode, int userId, string userName)
        {
            // The voucher's lines are replaced by the rows of the set's first table, numbered in order; the old
            // lines leave the balances and the new ones are posted to them.
            foreach (DataRow row in GetList(accvouchcode, years, period, null).Tables[0].Rows)
            {
                // Each stored line becomes a model with md and mc negated. Posting the negated
                // copy undoes its earlier posting, so a stored debit of 100 posts -100 and cancels
                // it.
                BRITEZA.Model.zd_gl_accvouch old = DataRowToModel(row);
                old.md = -old.md;
                old.mc = -old.mc;
                InsertAccsumData(old, userId, userName);
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zd_gl_accvouch where years=@years and period=@period and accvouchCode=@accvouchCode");
            SqlParameter[] parameters = { new SqlParameter("@years", years), new SqlParameter("@period", period), new SqlParameter("@accvouchCode", accvouchcode) };
            // The delete must come after the reversal loop, which reads the old lines from this
            // table. Deleting first would leave nothing to reverse, and the balances would keep
            // the old amounts.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            int lineNumber = 0;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Rows marked Deleted are skipped because ADO.NET throws when their current values
                // are read. Added, Modified and Unchanged rows are all saved.
                if (row.RowState == DataRowState.Deleted)
                    continue;
                BRITEZA.Model.zd_gl_accvouch model = ModelSql.ToModel<BRITEZA.Model.zd_gl_accvouch>(row);
                model.years = years;
                model.period = period;
                model.accvouchCode = accvouchcode;
                // Key fields come from the arguments, not the row. Lines are renumbered 1, 2, 3 in
                // table order whatever lineNumber the row held.
                model.lineNumber = ++lineNumber;
                model.billId = userId;
                model.billName = userName;
                model.addUserId = userId;
                // A billTime still at DateTime.MinValue, the default of an unset DateTime, is
                // replaced by the current time. addTime is always reset.
                if (model.billTime == DateTime.MinValue)
                    model.billTime = DateTime.Now;
                model.addTime = DateTime.Now;
                // Each line is posted right after its own insert, in the same order as the rows.
                Add(model);
                InsertAccsumData(model, userId, userName);
            }
        }
        public void SaveDataSet(DataSet ds, string sqlWhere)
        {
        }
        /// <summary>
        /// Posts a line to the balances (zd_gl_accsum) of its account and of each parent account: an account's
        /// rows of the year (periods 1 to 12) are made when it has none; the line's period takes its debit and
        /// credit, and the balance (in the account's direction, bd -1 credit) moves by it at the end of that
        /// period and at the start and end of each later one.
        /// </summary>
        private void InsertAccsumData(BRITEZA.Model.zd_gl_accvouch _model, int userId, string userName)
        {
            BRITEZA.DAL.zd_gl_accsum accsum = new BRITEZA.DAL.zd_gl_accsum();
            string codeCode = _model.codeCode;
            // The walk ends when an account's parentCode is null or empty, or when its zd_code row
            // is missing. In that case the account is still posted once with bd 1, and then the
            // loop stops.
            while (!string.IsNullOrEmpty(codeCode))
            {
                BRITEZA.Model.zd_code code = new BRITEZA.DAL.zd_code().GetModel(codeCode);
                // Only a negative bd in zd_code flips the sign. Zero, a positive value or a
                // missing account all count as debit direction 1.
                int bd = code != null && code.bd < 0 ? -1 : 1;
                // Only the period-1 row is checked. If it is absent, twelve rows for periods 1 to
                // 12 are created, with mbd and med set to the direction, so the update below has
                // rows to change.
                if (!accsum.Exists(_model.years, 1, codeCode))
                {
                    for (int period = 1; period <= 12; period++)
                        accsum.Add(new BRITEZA.Model.zd_gl_accsum { codeCode = codeCode, years = _model.years, period = period, mbd = bd, med = bd, addUserId = userId, addUserName = userName, addTime = DateTime.Now });
                }
                StringBuilder strSql = new StringBuilder();
                // Rows from the line's period onward are updated. Example with bd 1, period 3, md
                // 100, mc 0: the balance is 100, so period 3 gets md+100 and me+100, and periods 4
                // to 12 get mb+100 and me+100. For a credit account (bd -1) with mc 50, the
                // balance is (0-50)*-1 = 50.
                strSql.Append("update zd_gl_accsum set md=md+(case when period=@period then @md else 0 end),mc=mc+(case when period=@period then @mc else 0 end),");
                strSql.Append("mb=mb+(case when period>@period then @balance else 0 end),me=me+@balance ");
                strSql.Append("where codeCode=@codeCode and years=@years and period>=@period");
                SqlParameter[] parameters = {
                    new SqlParameter("@md", _model.md), new SqlParameter("@mc", _model.mc), new SqlParameter("@balance", (_model.md - _model.mc) * bd),
                    new SqlParameter("@codeCode", codeCode), new SqlParameter("@years", _model.years), new SqlParameter("@period", _model.period) };
                DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
                // Moves to the parent account so its rows take the same amounts. A line on an
                // account two levels below the top therefore updates three accounts' rows.
                codeCode = code == null ? null : code.parentCode;
            }
        }

        public void InsertAccassData(BRITEZA.Model.zd_gl_accvouch _model, int userId, string userName)
        {
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListSummary(string strWhere)
        {
            return null;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListGroupByAccvouchCode(string strWhere)
        {
            return null;
        }

        public DataSet Check凭证表平衡(int years, int period)
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表用于计算余额
        /// </summary>
        public DataSet GetListForACCASS(string strWhere)
        {
            return null;
        }

        /// <summary>
        /// 执行指定的sql语句
        /// </summary>
        public int ExecuteSql(string sql)
        {
            return 0;
        }

        public DataTable GetList成员产品分组(string[] codeCodes, string[] personCodes, string[] itemCodes, DateTime dt1, DateTime dt2, bool isBook, string sqlWhere)
        {
            return null;
        }

        /// <summary>
        /// 将传来的字符串转换成sql字符串
        /// </summary>
        private string GetString(string[] ss)
        {
            return null;
        }


        public void Update数量金额(DateTime startTime)
        {
        }

        /// <summary>
        /// 得到某些科目的合计数
        /// </summary>
        public System.Data.DataTable GetSumMdMcByPersonCode(List<string> codeCodes, string personCode, DateTime startTime, DateTime endTime)
        {
            return null;
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetListOfAccvouchCode(int Top, string strWhere, string filedOrder)
        {
            return null;
        }
        public bool UpdateAccvouchCode(int years, int period, string oldAccvouchCode, string newAccvouchCode)
        {
            return true;
        }
        /// <summary>
        /// 会计年与期间的凭证行
        /// </summary>
        public DataSet GetListOfYearsAndPeriod(int years, int period)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every line of one period, all columns, with no ordering given.
            strSql.Append("select * from zd_gl_accvouch where years=@years and period=@period");
            SqlParameter[] parameters = { new SqlParameter("@years", years), new SqlParameter("@period", period) };
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
    }
}
