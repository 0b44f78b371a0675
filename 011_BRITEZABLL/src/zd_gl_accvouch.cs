/*
 * Business-layer wrapper for zd_gl_accvouch voucher entries. It covers entry, lookup, review,
 * booking, reversal, month-end and report queries, and sends each one to one
 * BRITEZA.DAL.zd_gl_accvouch object kept in a readonly field. Most members pass their arguments
 * through and return the DAL's result as it comes. A few overloads fill in fixed values instead: a
 * null condition in GetModelByYear(int), a showday of 0 in the shorter Query, isBegin false in one
 * BookAccvouch overload, and a one-element code array with an empty condition in Delete(int, int,
 * string). GetModelList(string) and DataTableToList turn the first table of a list query into
 * models through the DAL's DataRowToModel. The class keeps no other state and does not enforce any
 * order among review, booking and month-end calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BRITEZA.Model;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务类zd_gl_accvouch 的摘要说明。
	/// </summary>
	public class zd_gl_accvouch
	{
		/// <summary>
		/// Each BLL instance creates its own DAL object here. The field is readonly and is never
		/// reassigned, so all voucher operations on this instance share the same DAL object.
		/// </summary>
		private readonly BRITEZA.DAL.zd_gl_accvouch dal=new BRITEZA.DAL.zd_gl_accvouch();
		public zd_gl_accvouch()
		{}
		#region  基本方法

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(long id)
		{
			// Record ids here are long. Exists(5) still binds to this overload because an int
			// widens to long, while a single string argument selects Exists(string sqlWhere) near
			// the end of the class.
			return dal.Exists(id);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BRITEZA.Model.zd_gl_accvouch model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_gl_accvouch model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long id)
		{
			
			dal.Delete(id);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_gl_accvouch GetModel(long id)
		{
			
			return dal.GetModel(id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public BRITEZA.Model.zd_gl_accvouch GetModelByCache(long id)
		{
			
			return dal.GetModelByCache(id);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得一年的凭证列表(每张凭证一行)
		/// </summary>
		public DataSet GetModelByYear(int years)
		{
			// This is the one-year form with no filter: it passes null as the condition, unlike
			// the overload below, which takes a condition and its parameters.
			return dal.GetModelByYear(years, null);
		}
		/// <summary>
		/// 获得一年中有分录符合条件的凭证列表
		/// </summary>
		public DataSet GetModelByYear(int years, string sqlWhere, params System.Data.SqlClient.SqlParameter[] whereParameters)
		{
			// The params array is passed on as it is. When a caller gives no parameters, C#
			// supplies an empty array rather than null.
			return dal.GetModelByYear(years, sqlWhere, whereParameters);
		}
		/// <summary>
		/// 收支表: each account's credit and debit totals in the month of date (yyyyMMdd or yyyy-MM)
		/// </summary>
		public DataSet GetListByYear(string year, string date)
		{
			// Both the year and the date are forwarded as strings, so any parsing of the date
			// formats listed in the summary happens in the DAL.
			return dal.GetListByYear(year, date);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
        /// 会计凭证：获取前几行数据
        /// </summary>
        public DataSet GetListOfAccvouchCode(int Top,string strWhere,string filedOrder)
        {
            // This has the same Top, condition and order arguments as GetList(int, string,
            // string), but it calls a separate DAL query for voucher codes.
            return dal.GetListOfAccvouchCode(Top,strWhere,filedOrder);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BRITEZA.Model.zd_gl_accvouch> GetModelList(string strWhere)
		{
			// Only Tables[0] of the DAL result is read, so the DataSet must contain at least one
			// table. The rows match those returned by GetList(string).
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换为List对象
		/// </summary>
		public List<BRITEZA.Model.zd_gl_accvouch> DataTableToList(DataTable dt)
		{
			// The list is created before the row check, so an empty table gives an empty list,
			// never null.
			List<BRITEZA.Model.zd_gl_accvouch> modelList = new List<BRITEZA.Model.zd_gl_accvouch>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BRITEZA.Model.zd_gl_accvouch model;
				for (int n = 0; n < rowsCount; n++)
				{
					// Rows that the DAL maps to null are left out. For example, 4 rows with one
					// null mapping give 3 models, so list positions and row positions can differ.
					model = dal.DataRowToModel(dt.Rows[n]);
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有对象实体
		/// </summary>
		public DataSet GetAllList()
		{
			// This goes through this class's GetList(string) with an empty condition, so it
			// follows any change made to that overload.
			return GetList("");
		}

        /// <summary>
        /// 获取工资凭证列表
        /// </summary>
        public DataSet GetList凭证(string strSql)
        {
            // The caller's SQL text goes to the DAL unchanged. Nothing is built or checked here.
            return dal.GetList凭证(strSql);
        }
		#endregion  基本方法
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string accvouchCode, int years, int period, string sqlWhere)
        {
            // Four arguments select this overload: code, year, period and an extra condition, all
            // forwarded unchanged.
            return dal.GetList(accvouchCode, years, period, sqlWhere);
        }
        /// <summary>
        /// 检查凭证字的合法性
        /// </summary>
        /// <param name="code">凭证字编码</param>
        /// <param name="success">检测结果，(true,false)</param>
        /// <returns>编码，如果检测失败则返回NULL</returns>
        public string CheckAccvouchCodeQuote(string code, out bool success)
        {
            // success is set only by the DAL call. According to the summary, the returned code is
            // null when the check fails, so callers should test success before using the return
            // value.
            return dal.CheckAccvouchCodeQuote(code, out success);
        }
        /// <summary>
        /// 通过特殊查询条件来查询凭证
        /// </summary>
        public DataTable Query(string code, int year, int monthfrom, int monthto, int isbook, System.DateTime startDate)
        {
            // This six-argument form is the same as the seven-argument Query with showday 0. For
            // example, Query(c, y, 1, 3, b, start) runs exactly what Query(c, y, 1, 3, b, 0,
            // start) runs.
            return dal.Query(code, year, monthfrom, monthto, isbook, 0, startDate);
        }
        /// <summary>
        /// 无金额数量栏数据集
        /// </summary>
        public DataTable QueryNumber(string code, int year, int monthfrom, int monthto, int isbook, System.DateTime startDate)
        {
            // This has the same period range and booking flag as Query, but it calls the DAL's
            // separate QueryNumber, which has no showday.
            return dal.QueryNumber(code, year, monthfrom, monthto, isbook, startDate);
        }
        /// <summary>
        /// 通过特殊查询条件来查询凭证
        /// </summary>
        public DataTable Query(string code, int year, int monthfrom, int monthto, int isbook, int showday, System.DateTime startDate)
        {
            return dal.Query(code, year, monthfrom, monthto, isbook, showday, startDate);
        }
        /// <summary>
        /// 通过科目查询数据
        /// </summary>
        public DataTable QueryItem(string code, string itemcode, int year, int monthfrom, int monthto, int isbook, DateTime startDate)
        {
            // QueryItem, QueryCustomer, QueryVendor and QueryPerson all have the same shape: the
            // subject code, one extra code filter, a year, a month range, an int booking flag and
            // a start date.
            return dal.QueryItem(code, itemcode, year, monthfrom, monthto, isbook, startDate);
        }
        /// <summary>
        /// 通过客户查询数据
        /// </summary>
        public DataTable QueryCustomer(string code, string customercode, int year, int monthfrom, int monthto, int isbook, DateTime startDate)
        {
            return dal.QueryCustomer(code, customercode, year, monthfrom, monthto, isbook, startDate);
        }
        /// <summary>
        /// 通过供应商查询数据
        /// </summary>
        public DataTable QueryVendor(string code, string vendorcode, int year, int monthfrom, int monthto, int isbook, DateTime startDate)
        {
            return dal.QueryVendor(code, vendorcode, year, monthfrom, monthto, isbook, startDate);
        }
        /// <summary>
        /// 通过个人查询数据
        /// </summary>
        public DataTable QueryPerson(string code, string personcode, int year, int monthfrom, int monthto, int isbook, DateTime startDate)
        {
            return dal.QueryPerson(code, personcode, year, monthfrom, monthto, isbook, startDate);
        }
        /// <summary>
        /// 合计金额
        /// </summary>
        public DataTable QuerySum(string code, int year, int monthfrom, int monthto, int isbook)
        {
            // Unlike the Query methods, this summing form has no start date and forwards only the
            // code, the year, the month range and the booking flag.
            return dal.QuerySum(code, year, monthfrom, monthto, isbook);
        }

        /// <summary>
        /// 获取后一张凭证列表
        /// </summary>
        /// <param name="accvouchCode">凭证编码</param>
        /// <param name="years">年份</param>
        /// <param name="period">期间</param>
        /// <param name="sqlWhere">前置条件</param>
        public DataSet GetNextAccvouchDataSet(string accvouchCode, int years, int period, string sqlWhere)
        {
            // The next-voucher search uses the same four arguments as the previous-voucher search
            // below, so a caller can move either way with one set of values.
            return dal.GetNextAccvouchDataSet(accvouchCode, years, period, sqlWhere);
        }
        /// <summary>
        /// 获取前一张凭证列表
        /// </summary>
        /// <param name="accvouchCode">凭证编码</param>
        /// <param name="years">年份</param>
        /// <param name="period">期间</param>
        /// <param name="sqlWhere">前置条件</param>
        public DataSet GetPreAccvouchDataSet(string accvouchCode, int years, int period, string sqlWhere)
        {
            return dal.GetPreAccvouchDataSet(accvouchCode, years, period, sqlWhere);
        }
        /// <summary>
        /// 检测指定会计区间的会计数据是否已经记账
        /// </summary>
        /// <param name="years">年份</param>
        /// <param name="period">期间</param>
        public bool CheckPeriodIsBooked(int years, int period)
        {
            // The result for the given year and period comes from the DAL and is returned as it
            // is. No caching happens here.
            return dal.CheckPeriodIsBooked(years, period);
        }
        /// <summary>
        /// 获取凭证的期间
        /// </summary>
        public int GetPeriod(int uid)
        {
            // This lookup takes an int uid, while Exists, GetModel and Delete by id take long.
            return dal.GetPeriod(uid);
        }
        /// <summary>
        /// 是否存在凭证号
        /// </summary>
        public bool Exists(int years, int period, string accvouchcode)
        {
            return dal.Exists(years, period, accvouchcode);
        }
        /// <summary>
        /// 返回指定条件的记录集
        /// </summary>
        public List<BRITEZA.Model.zd_gl_accvouch> GetModelList(int years, int period, string accvouchcode)
        {
            // This list comes from the DAL's own GetModelList overload. It does not pass through
            // DataTableToList, so the null-row skipping above does not apply to it.
            return dal.GetModelList(years, period, accvouchcode);
        }
        /// <summary>
        /// 判断是否要红冲
        /// </summary>
        public bool IsHongChong(int years, int period, string accvouchcode)
        {
            return dal.IsHongChong(years, period, accvouchcode);
        }
        /// <summary>
        /// 凭证审核
        /// </summary>
        /// <param name="years">年份</param>
        /// <param name="period">期间</param>
        /// <param name="accvouchcode">凭证编码</param>
        /// <param name="checkid">审核人编号</param>
        /// <param name="checkName">审核人姓名</param>
        /// <param name="checktime">审核时间</param>
        public bool CheckAccvouch(int years, int period, string accvouchcode, int checkid, string checkName, DateTime checktime)
        {
            // The reviewer's id, name and time are forwarded, and the DAL's bool result is
            // returned unchanged.
            return dal.CheckAccvouch(years, period, accvouchcode, checkid, checkName, checktime);
        }
        /// <summary>
        /// 凭证记账，检查输入中的时候，同一特征的数据的单价是否为相等(如果输入的数据
        /// 值输入了其中的一个而没有输入另外的数据时，则认为它们的单价是相等的,计算记账后的值后应该再一次
        /// 检查这条记录的借贷双方数据是否平衡，如果平衡成功后，则记账,否则用户手动输入记达方的数据)
        /// </summary>
        /// <param name="years">年份</param>
        /// <param name="period">期间</param>
        /// <param name="accvouchcode">凭证编码</param>
        /// <param name="bookid">记账人编号</param>
        /// <param name="bookName">记账人姓名</param>
        /// <param name="booktime">记账时间</param>
        /// <param name="isCheck">是否检测为记账后就显示未记账的记录(true:检测,false:不检测)</param>
        /// <param name="isBegin">是否检测为不是初始化的凭证的单价是否正确</param>
        public int BookAccvouch(int years, int period, string accvouchcode, int bookid, string bookName, DateTime booktime, bool isCheck, bool isBegin)
        {
            // All eight arguments go through. The int result is returned as it is, and this class
            // gives no meaning to its values.
            return dal.BookAccvouch(years, period, accvouchcode, bookid, bookName, booktime, isCheck, isBegin);
        }
        /// <summary>
        /// 凭证记账，检查输入中的时候，同一特征的数据的单价是否为相等(如果输入的数据
        /// 值输入了其中的一个而没有输入另外的数据时，则认为它们的单价是相等的,计算记账后的值后应该再一次
        /// 检查这条记录的借贷双方数据是否平衡，如果平衡成功后，则记账,否则用户手动输入记达方的数据)
        /// </summary>
        /// <param name="years">年份</param>
        /// <param name="period">期间</param>
        /// <param name="accvouchcode">凭证编码</param>
        /// <param name="bookid">记账人编号</param>
        /// <param name="bookName">记账人姓名</param>
        /// <param name="booktime">记账时间</param>
        /// <param name="isCheck">是否检测为记账后就显示未记账的记录(true:检测,false:不检测)</param>
        public int BookAccvouch(int years, int period, string accvouchcode, int bookid, string bookName, DateTime booktime, bool isCheck)
        {
            // This overload books ordinary vouchers: isBegin is false.
            return dal.BookAccvouch(years, period, accvouchcode, bookid, bookName, booktime, isCheck, false);
        }

        /// <summary>
        /// 记账后修改相对应的单价和科目
        /// </summary>
        public void UpdateAccass(int years, int period)
        {
            dal.UpdateAccass(years, period);
        }
        /// <summary>
        /// 凭证记账，检查输入中的时候，同一特征的数据的单价是否为相等(如果输入的数据
        /// 值输入了其中的一个而没有输入另外的数据时，则认为它们的单价是相等的,计算记账后的值后应该再一次
        /// 检查这条记录的借贷双方数据是否平衡，如果平衡成功后，则记账,否则用户手动输入记达方的数据)
        /// </summary>
        /// <param name="years">年份</param>
        /// <param name="period">期间</param>
        /// <param name="accvouchcode">凭证编码</param>
        /// <param name="bookid">记账人编号</param>
        /// <param name="bookName">记账人姓名</param>
        /// <param name="booktime">记账时间</param>
        public int BookAccvouch(int years, int period, string accvouchcode, int bookid, string bookName, DateTime booktime)
        {
            // This six-argument overload calls the DAL's six-argument BookAccvouch. It does not go
            // through the overloads above, so it supplies no isCheck or isBegin value of its own.
            return dal.BookAccvouch(years, period, accvouchcode, bookid, bookName, booktime);
        }
        /// <summary>
        /// 凭证记账附属方法:未记账=>已记账,已记账=>未记账
        /// </summary>
        public int ChangeState(string accvouchCode, int years, int period, int state, string sqlWhere)
        {
            // This form has no user id or name. The overload below forwards the user's id and name
            // as well.
            return dal.ChangeState(accvouchCode, years, period, state, sqlWhere);
        }

        /// <summary>
        /// 凭证记账附属方法:未记账=>已记账,已记账=>未记账
        /// </summary>
        /// <param name="accvouchCode">凭证编码</param>
        /// <param name="state">状态: 1为已记账，0为未记账</param>
        /// <param name="userId">用户ID</param>
        /// <param name="userName">用户姓名</param>
        /// <param name="sqlWhere">附加条件</param>
        public int ChangeState(string accvouchCode, int years, int period, int state, int userId, string userName, string sqlWhere)
        {
            return dal.ChangeState(accvouchCode, years, period, state, userId, userName, sqlWhere);
        }

        /// <summary>
        /// 删除指定凭证号下的会计分录
        /// </summary>
        /// <param name="years">年份</param>
        /// <param name="period">期间</param>
        /// <param name="accvouchcode">凭证编码</param>
        public bool DestroyAccvouch(int years, int period, string accvouchcode)
        {
            // The voucher is identified by year, period and code, and the DAL's bool result is
            // returned as it is.
            return dal.DestroyAccvouch(years, period, accvouchcode);
        }

        /// <summary>
        /// 单据红冲
        /// </summary>
        /// <param name="years">年份</param>
        /// <param name="period">期间</param>
        /// <param name="accvouchcode">凭证编码</param>
        public bool HCAccvouch(int years, int period, string accvouchcode)
        {
            // This uses the same year, period and code key as IsHongChong, which callers can use
            // first to see whether a reversal applies.
            return dal.HCAccvouch(years, period, accvouchcode);
        }
        /// <summary>
        /// 自动完成会计凭证的整理工作
        /// </summary>
        /// <param name="years">年份</param>
        /// <param name="period">期间</param>
        public void AccvouchCodeAutoComplete2(int years, int period)
        {
            // The BLL name ends in 2, but the DAL method it calls is AccvouchCodeAutoComplete.
            dal.AccvouchCodeAutoComplete(years, period);
        }

        /// <summary>
        /// This checks existence with a raw condition string. A single string argument selects this
        /// overload over Exists(long).
        /// </summary>
        public bool Exists(string sqlWhere)
        {
            return dal.Exists(sqlWhere);
        }

        /// <summary>
        /// This deletes with a raw condition string. Delete(long) removes one id, and the array
        /// overload further down removes several codes.
        /// </summary>
        public void Delete(string sqlWhere)
        {
            dal.Delete(sqlWhere);
        }

        /// <summary>
        /// 返回会计年的数据集
        /// </summary>
        public DataSet GetListOfYears()
        {
            return dal.GetListOfYears();
        }
        /// <summary>
        /// 返回科目的期间发生额与余额(MdOccurs, McOccurs, MdBalance, McBalance)
        /// </summary>
        public DataTable GetOccursAndBalance(string codeCode, int years, int period)
        {
            // The result table comes from the DAL. The summary names its columns as MdOccurs,
            // McOccurs, MdBalance and McBalance.
            return dal.GetOccursAndBalance(codeCode, years, period);
        }
        /// <summary>
        /// 返回会计年与期间的数据集
        /// </summary>
        public DataSet GetListOfYearsAndPeriod(int years, int period)
        {
            return dal.GetListOfYearsAndPeriod(years, period);
        }
        /// <summary>
        /// 通过指定会计年与期间进行查询资金余额
        /// </summary>
        public decimal GetMoneyByWhere(string sqlWhere)
        {
            // The condition string is forwarded, and the DAL's decimal result is returned
            // unchanged.
            return dal.GetMoneyByWhere(sqlWhere);
        }
        /// <summary>
        /// 插入第13期间的基础数据（考虑数量金额，工资库存的基础种类），主要用于报表查询
        /// </summary>
        public void Insert12Record(int years, int period, int addUserId, string addUserName, DateTime billDate)
        {
            // The period, the adding user and the bill date are forwarded unchanged. The method
            // returns nothing.
            dal.Insert12Record(years, period, addUserId, addUserName, billDate);
        }

        /// <summary>
        /// 更新暂存户：如果先做了销售月结后再做的采购入库到暂估户没有生成发票，则采购发票的成本会与销售成本不一致
        /// </summary>
        /// <returns>记录数</returns>
        public int UpdateMdMc(int years, int period)
        {
            // The int returned is the DAL's count, which according to the summary is the number of
            // records affected.
            return dal.UpdateMdMc(years, period);
        }
        /// <summary>
        /// 主方法月结
        /// </summary>
        public void Monthly(int years, int period, int addUserId, string addUserName, DateTime billDate, string accInfoCode)
        {
            // Month-end is entirely the DAL's work. This method does not call IsMonthlyed first,
            // and callers that need that check call it themselves.
            dal.Monthly(years, period, addUserId, addUserName, billDate, accInfoCode);
        }

        /// <summary>
        /// 主方法：反月结
        /// </summary>
        public void UnMonthly(int years, int period, int addUserId, string addUserName, DateTime billDate, string accInfoCode)
        {
            // This takes the same six arguments as Monthly and forwards them to the DAL's
            // UnMonthly.
            dal.UnMonthly(years, period, addUserId, addUserName, billDate, accInfoCode);
        }

        /// <summary>
        /// 删除指定会计区间的暂时记账的会计分录
        /// </summary>
        public bool DestroyMeAccvouch(int years, int period, string accvouchcode)
        {
            return dal.DestroyMeAccvouch(years, period, accvouchcode);
        }

        /// <summary>
        /// 保存凭证
        /// </summary>
        /// <param name="ds">要保存的DataSet</param>
        public void SaveDataSet(System.Data.DataSet ds, string sqlWhere)
        {
            // The DataSet and condition are handed over. The overload below also carries the year,
            // period, code and saving user.
            dal.SaveDataSet(ds, sqlWhere);
        }

        /// <summary>
        /// 保存凭证
        /// </summary>
        /// <param name="ds">要保存的DataSet</param>
        /// <param name="years">期间年份</param>
        /// <param name="period">期间月</param>
        /// <param name="accvouchcode">凭证编码</param>
        /// <param name="userId">保存人ID</param>
        /// <param name="userName">保存人姓名</param>
        public void SaveDataSet(DataSet ds, int years, int period, string accvouchcode, int userId, string userName)
        {
            dal.SaveDataSet(ds, years, period, accvouchcode, userId, userName);
        }

        /// <summary>
        /// 通过分组条件进行查询(有3的个字段)
        /// </summary>
        public DataSet GetListSummary(string strWhere)
        {
            // The single-argument form takes only a condition string. The overload below adds year
            // and period.
            return dal.GetListSummary(strWhere);
        }
        /// <summary>
        /// 返回指定条件的分组的集合
        /// </summary>
        public DataSet GetListSummary(int years, int period, string sqlWhere)
        {
            return dal.GetListSummary(years, period, sqlWhere);
        }
        /// <summary>
        /// 检查凭证表中是否存在借贷不平衡情况
        /// </summary>
        public DataSet Check凭证表平衡(int years, int period)
        {
            // The DataSet returned comes from the DAL's balance check for the given year and
            // period.
            return dal.Check凭证表平衡(years, period);
        }

        /// <summary>
        /// 返回一组按照凭证编码进行分组
        /// </summary>
        public DataSet GetListGroupByAccvouchCode(string sqlWhere)
        {
            return dal.GetListGroupByAccvouchCode(sqlWhere);
        }

        /// <summary>
        /// 检测主表的月结标识是否成功：true是成功，false是未成功
        /// </summary>
        public bool IsMonthlyed(int years, int period)
        {
            // The DAL's bool is returned. According to the summary, true means the month-end mark
            // succeeded.
            return dal.IsMonthlyed(years, period);
        }

        /// <summary>
        /// 执行SQL 语句，并返回影响的记录数
        /// </summary>
        public int ExecuteSql(string sql)
        {
            // Any SQL text given here goes straight to the DAL, and the DAL's int is returned.
            // According to the summary, that is the number of affected records.
            return dal.ExecuteSql(sql);
        }

        /// <summary>
        /// 主方法反记账
        /// </summary>
        public void UnJiZhang(int years, int period, int addUserId, string addUserName, DateTime billDate, string accInfoCode)
        {
            // This takes the same six arguments as Monthly and UnMonthly and forwards them to the
            // DAL's UnJiZhang.
            dal.UnJiZhang(years, period, addUserId, addUserName, billDate, accInfoCode);
        }

        /// <summary>
        /// 成员产品分组
        /// </summary>
        public DataTable GetList成员产品分组(string[] codeCodes, string[] personCodes, string[] itemCodes, DateTime dt1, DateTime dt2, bool isBook, string sqlWhere)
        {
            // The code arrays and the date range are forwarded. Here the booking flag is a bool,
            // while the Query methods take an int isbook.
            return dal.GetList成员产品分组(codeCodes, personCodes, itemCodes, dt1, dt2, isBook, sqlWhere);
        }
        /// <summary>
        /// 返回记录集
        /// </summary>
        public DataTable GetListByWhere(string codeCode, string personCode, string itemCode, int years, int period, bool isBook, string sqlWhere)
        {
            return dal.GetListByWhere(codeCode, personCode, itemCode, years, period, isBook, sqlWhere);
        }

        /// <summary>
        /// 返回辅助往来列表
        /// </summary>
        public DataTable GetListOfFuZhuWangLai(string codeCode, string personCode, string itemCode, string customerCode, string vendorCode, string departmentCode, System.DateTime dtStart, int years, int startPeriod, int endPeriod, bool isBook, string sql)
        {
            // The twelve-argument form has no field list. The thirteen-argument overload below
            // adds a fields string before the final SQL text.
            return dal.GetListOfFuZhuWangLai(codeCode, personCode, itemCode, customerCode, vendorCode, departmentCode, dtStart, years, startPeriod, endPeriod, isBook, sql);
        }

        /// <summary>
        /// 返回辅助往来列表
        /// </summary>
        public DataTable GetListOfFuZhuWangLai(string codeCode, string personCode, string itemCode, string customerCode, string vendorCode, string departmentCode, System.DateTime dtStart, int years, int startPeriod, int endPeriod, bool isBook, string fields, string sql)
        {
            return dal.GetListOfFuZhuWangLai(codeCode, personCode, itemCode, customerCode, vendorCode, departmentCode, dtStart, years, startPeriod, endPeriod, isBook, fields, sql);
        }

        /// <summary>
        /// 返回数量金额余额表
        /// </summary>
        public DataTable GetListFor数量金额(string codeCode, string personCode, string itemCode, string customerCode, string vendorCode, string departmentCode, System.DateTime dtStart, int years, int startPeriod, int endPeriod, bool isBook, string sql)
        {
            // This has the same twelve parameters as the shorter GetListOfFuZhuWangLai, but it
            // calls the DAL's GetListFor数量金额.
            return dal.GetListFor数量金额(codeCode, personCode, itemCode, customerCode, vendorCode, departmentCode, dtStart, years, startPeriod, endPeriod, isBook, sql);
        }

        /// <summary>
        /// 更新数量金额数据
        /// </summary>
        public void Update数量金额(System.DateTime startTime)
        {
            // Only a start time is forwarded, and nothing is returned.
            dal.Update数量金额(startTime);
        }

        /// <summary>
        /// 根据指定编号删除多条记录
        /// </summary>
        public void Delete(string[] accvouchCodes, int years, int period, string sqlWhere)
        {
            // Several voucher codes for one year and period are deleted in one DAL call, together
            // with an extra condition.
            dal.Delete(accvouchCodes, years, period, sqlWhere);
        }

        /// <summary>
        /// 删除指定状态的0的会计凭证记录
        /// </summary>
        public void Delete(int years, int period, int state, string sqlWhere)
        {
            // The extra int state argument separates this overload from Delete(int, int, string).
            dal.Delete(years, period, state, sqlWhere);
        }
        
        /// <summary>
        /// 删除指定会计年月的凭证编码
        /// </summary>
        public void Delete(int years, int period, string accvouchCode)
        {
            // One code is wrapped in a one-element array and passed with an empty condition. For
            // example, Delete(y, p, "A1") runs dal.Delete(new[] { "A1" }, y, p, "").
            dal.Delete(new[] { accvouchCode }, years, period, "");
        }

        /// <summary>
        /// 返回从起始期间到结束期间的集合记录:begin
        /// </summary>
        public DataTable GetListFromTo(string codeCode, int years, int periodFrom, int periodTo, bool isBook)
        {
            // The code, year, period range and bool booking flag are forwarded in the same order.
            return dal.GetListFromTo(codeCode,years,periodFrom,periodTo,isBook);
        }

        /// <summary>
        /// 通过时间查询暂存单的入库金额
        /// </summary>
        public DataTable GetSumMdMcByPersonCode(List<string> codeCodes, string personCode, DateTime startTime, DateTime endTime)
        {
            // The list of codes, one person code and a time range are forwarded together.
            return dal.GetSumMdMcByPersonCode(codeCodes,personCode,startTime, endTime);
        }

        /// <summary>
        /// 更改制定年月下的凭证编号为新的编号
        /// </summary>
        public bool UpdateAccvouchCode(int years, int period, string oldAccvouchCode, string newAccvouchCode)
        {
            // The DAL's bool result for renaming the old code to the new code in the given year
            // and period is returned unchanged.
            return dal.UpdateAccvouchCode(years,period,oldAccvouchCode,newAccvouchCode);
        }
        
    }
}
