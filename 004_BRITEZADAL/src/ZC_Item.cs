/*
 * Returns ZC_Item rows, optionally filtered by a where condition and sorted by an order clause
 * that the caller writes. Both are appended to the SQL text as given.
 */
using System.Data;
using System.Text;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:ZC_Item (生产记录的产品与投入品)
	/// </summary>
	public class ZC_Item
	{
		public ZC_Item()
		{}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, string filedOrder)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * FROM ZC_Item ");
			if (strWhere.Trim() != "")
				strSql.Append(" where " + strWhere);
			if (!string.IsNullOrEmpty(filedOrder))
				strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}
	}
}
