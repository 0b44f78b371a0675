/*
 * Answers whether any row of zd_jtnc_productsale exists, optionally under a filter the caller
 * supplies as SQL text.
 */
using System;
using System.Text;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_jtnc_productsale
	/// </summary>
	public class zd_jtnc_productsale
	{
		public zd_jtnc_productsale()
		{}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from zd_jtnc_productsale");
			// A blank filter checks the whole table; a null one throws at Trim.
			if (strWhere.Trim() != "")
				strSql.Append(" where " + strWhere);
			return DbHelperSQL.Exists(strSql.ToString());
		}
	}
}
