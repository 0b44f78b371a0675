/*
 * Record keeping for harvest rows in zd_jtnc_gathering. Insert and update go through ModelSql's
 * mapping by table name. Delete and single-row reads use a typed int @id parameter, and the list
 * query uses caller filter text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_jtnc_gathering (产品收获记录)
	/// </summary>
	public class zd_jtnc_gathering
	{
		public zd_jtnc_gathering()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.zd_jtnc_gathering model)
		{
			// The int returned is whatever ModelSql.Insert reports for the new row.
			return ModelSql.Insert("zd_jtnc_gathering", model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.zd_jtnc_gathering model)
		{
			return ModelSql.Update("zd_jtnc_gathering", model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from zd_jtnc_gathering ");
			strSql.Append(" where id=@id");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int,4)};
			parameters[0].Value = id;
			// Returns true when at least one row was removed; an id that matches no row gives
			// false.
			return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters) > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_jtnc_gathering GetModel(int id)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int,4)};
			parameters[0].Value = id;
			// The id is sent as a 4-byte int parameter, and ModelSql.First turns the result into
			// the model.
			return ModelSql.First<BRITEZA.Model.zd_jtnc_gathering>(DbHelperSQL.Query("select * from zd_jtnc_gathering where id=@id", parameters));
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_jtnc_gathering DataRowToModel(DataRow row)
		{
			return ModelSql.ToModel<BRITEZA.Model.zd_jtnc_gathering>(row);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * FROM zd_jtnc_gathering ");
			// A whitespace-only filter is treated as no filter; a null one throws at Trim.
			if (strWhere.Trim() != "")
				strSql.Append(" where " + strWhere);
			return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
