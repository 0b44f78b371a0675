using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_gl_accsum, 报表取数 (the ledger view new_zd_gl_accsum)
	/// </summary>
	public partial class zd_gl_accsum
	{
		#region  ExtensionMethod
		/// <summary>
		/// 按条件取账簿数据, 以id为主键, 按filedOrder排序 (DefaultView)
		/// </summary>
		/// <param name="strWhere">查询条件</param>
		/// <param name="filedOrder">排序字段</param>
		public DataSet GetListById(string strWhere, string filedOrder)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from new_zd_gl_accsum ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return KeyById(DbHelperSQL.Query(strSql.ToString()), filedOrder);
		}

		/// <summary>
		/// 账簿对账数据: the ledger rows from the start date to the end date
		/// </summary>
		public DataSet pro_zd_bz_dzk(BRITEZA.Model.zd_gl_accsum model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from new_zd_gl_accsum ");
			strSql.Append(" where kjyfq>=@starttime and kjyfq<=@endtime");
			SqlParameter[] parameters = {
					new SqlParameter("@starttime", model.Get_starttime.ToString("yyyy-MM-dd")),
					new SqlParameter("@endtime", model.Get_endtime_passzero.ToString("yyyy-MM-dd"))};
			return KeyById(DbHelperSQL.Query(strSql.ToString(), parameters), "kmbm");
		}

		/// <summary>
		/// The rows keyed by id, so that merging two selections that share rows keeps each row once.
		/// </summary>
		private static DataSet KeyById(DataSet ds, string filedOrder)
		{
			DataTable dt = ds.Tables[0];
			dt.PrimaryKey = new DataColumn[] { dt.Columns["id"] };
			dt.DefaultView.Sort = filedOrder;
			return ds;
		}
		#endregion  ExtensionMethod
	}
}
