/*
 * Reads and writes rows of table zd_jtnc_production. Add, Update, DeleteList, GetModel and
 * DataRowToModel pass the table name, a model or a row to ModelSql. Delete(long), GetList,
 * GetRecordCount and GetListByPage build SQL text and run it through DbHelperSQL. Ids and paging
 * bounds are sent as parameters, while where and order-by text from the caller is appended to the
 * SQL as given, so it must already be a valid SQL fragment. The remaining members return 0, true
 * or null, or do nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_jtnc_production
	/// </summary>
	public class zd_jtnc_production
	{
		/// <summary>
		/// Data access for production records (table zd_jtnc_production).
		/// </summary>
		public zd_jtnc_production()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public long  Add(BRITEZA.Model.zd_jtnc_production model)
		{
			return ModelSql.Insert("zd_jtnc_production", model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.zd_jtnc_production model)
		{
			return ModelSql.Update("zd_jtnc_production", model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(long id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			// ExecuteSql returns the affected-row count, so a missing id gives false.
			return DbHelperSQL.ExecuteSql("delete from zd_jtnc_production where id=@id", parameters) > 0;
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			return ModelSql.DeleteIn("zd_jtnc_production", "id", idlist) > 0;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_jtnc_production GetModel(long id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			// ModelSql.First builds the model from the DataSet this query returns.
			return ModelSql.First<BRITEZA.Model.zd_jtnc_production>(DbHelperSQL.Query("select * from zd_jtnc_production where id=@id", parameters));
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_jtnc_production DataRowToModel(DataRow row)
		{
			return ModelSql.ToModel<BRITEZA.Model.zd_jtnc_production>(row);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * FROM zd_jtnc_production ");
			// A null strWhere throws here; an empty or blank one selects every row.
			if (strWhere.Trim() != "")
				strSql.Append(" where " + strWhere);
			return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            // Returns null whatever Top, strWhere and filedOrder hold.
            return null;
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) FROM zd_jtnc_production ");
			if (strWhere.Trim() != "")
				strSql.Append(" where " + strWhere);
			object obj = DbHelperSQL.GetSingle(strSql.ToString());
			// A null scalar becomes 0; otherwise the count is converted to int.
			return obj == null ? 0 : Convert.ToInt32(obj);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * FROM zd_jtnc_production ");
			// Unlike GetList and GetRecordCount, a null or empty strWhere is accepted here and
			// selects every row.
			if (!string.IsNullOrEmpty(strWhere) && strWhere.Trim() != "")
				strSql.Append(" where " + strWhere);
			// Falls back to id desc when orderby is null or empty, so pages follow a fixed order.
			strSql.Append(" order by " + (string.IsNullOrEmpty(orderby) ? "id desc" : orderby));
			strSql.Append(" limit @size offset @skip");
			SqlParameter[] parameters = {
					new SqlParameter("@size", SqlDbType.BigInt),
					new SqlParameter("@skip", SqlDbType.BigInt)};
			// Bounds are 1-based and inclusive: startIndex 11 and endIndex 20 give size 20-11+1=10
			// and skip 10, which are rows 11 to 20. The long cast keeps the arithmetic in 64 bits.
			parameters[0].Value = (long)endIndex - startIndex + 1;
			parameters[1].Value = (long)startIndex - 1;
			return DbHelperSQL.Query(strSql.ToString(), parameters);
		}

		#endregion  BasicMethod

        #region  ExtensionMethod
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string productionCode)
        {
            // Returns true for any productionCode without deleting anything.
            return true;
        }
        /// <summary>
        /// 改变状态
        /// </summary>
        public int ChangeState(string productionCode, DateTime billDate, int state, int checkUserId, string checkUserName, string sqlWhere)
        {
            // Returns 0 whatever arguments are passed.
            return 0;
        }
        /// <summary>
        /// Returns null for any code and either isPass value.
        /// </summary>
        public DataSet GetListByCode(string productionCode, bool isPass)
        {
            return null;
        }

        /// <summary>
        /// Returns without reading ds or writing anything.
        /// </summary>
        public void SaveDataSet(DataSet ds, string productionCode, string sqlWhere)
        {
        }

        public void SaveDataSet(DataSet ds, string churukuCode)
        {

        }
        #endregion
    }
}
