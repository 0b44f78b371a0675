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
		/// 科目的期初余额（起始期）、本期借贷发生额（起止期）、期末余额（截止期），code 为空时全部科目
		/// </summary>
		public DataTable GetAmountBalance(string code, int years, int biod, int eiod)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select c.codeCode,c.codeName,c.bd,c.grade,");
			strSql.Append("isnull((select sum(s.mb) from zd_gl_accsum s where s.codeCode=c.codeCode and s.years=@years and s.period=@biod),0) as mb,");
			strSql.Append("isnull((select sum(s.md) from zd_gl_accsum s where s.codeCode=c.codeCode and s.years=@years and s.period>=@biod and s.period<=@eiod),0) as md,");
			strSql.Append("isnull((select sum(s.mc) from zd_gl_accsum s where s.codeCode=c.codeCode and s.years=@years and s.period>=@biod and s.period<=@eiod),0) as mc,");
			strSql.Append("isnull((select sum(s.me) from zd_gl_accsum s where s.codeCode=c.codeCode and s.years=@years and s.period=@eiod),0) as me");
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
			return DbHelperSQL.Query("select * from zd_reportFunction where reportid=@reportid order by id", parameters).Tables[0];
		}

		/// <summary>
		/// 报表的行设置
		/// </summary>
		public DataTable GetReportSetting(int tableType)
		{
			SqlParameter[] parameters = { new SqlParameter("@tableType", tableType) };
			return DbHelperSQL.Query("select * from zd_reportSetting where tableType=@tableType order by rowIndex,columnIndex", parameters).Tables[0];
		}

		/// <summary>
		/// 账套的单位信息
		/// </summary>
		public DataTable GetCompany()
		{
			return DbHelperSQL.Query("select top 1 accInfoCode,accInfoName,companyName,years,ceo,tel,address from zd_account order by id").Tables[0];
		}
	}
}
