using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_itemInfo, the items of zd_item as the harvest form names them (类别 = itemClassCode, unit = danWei).
	/// </summary>
	public class zd_itemInfo
	{
		private const string Source = "(select id, itemClassCode as itemType, itemCode, itemName, itemCode as productCode, danWei as shengChanDanWei from zd_item) t";

		public zd_itemInfo()
		{}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_itemInfo GetModel(int id)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int,4)};
			parameters[0].Value = id;
			return ModelSql.First<BRITEZA.Model.zd_itemInfo>(DbHelperSQL.Query("select * from " + Source + " where id=@id", parameters));
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, string filedOrder)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * FROM " + Source);
			if (strWhere.Trim() != "")
				strSql.Append(" where " + strWhere);
			if (!string.IsNullOrEmpty(filedOrder))
				strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}
	}
}
