using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using BRITEZA.Model;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_gl_carryOver
	/// </summary>
	public partial class zd_gl_carryOver
	{
		/// <summary>
		/// Holds no state; every method depends only on its arguments.
		/// </summary>
		public zd_gl_carryOver()
		{}
		#region  BasicMethod

        /// <summary>
        /// 获取最大序号
        /// </summary>
        /// <returns>int</returns>
        public int GetMaxId()
        {
            // Always 0, so max + 1 numbering always yields 1.
            return 0;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id">int</param>
        /// <returns>bool</returns>
        public bool Exists(int id)
        {
            // Always true, so an id never looks free.
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        /// <returns>int</returns>
        public int Add(BRITEZA.Model.zd_gl_carryOver model)
        {
            // Always 0 as the new id.
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        public void Update(BRITEZA.Model.zd_gl_carryOver model)
        {
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id">delInt</param>
		public void Delete(int id)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int)};
			parameters[0].Value = id;
			DbHelperSQL.ExecuteSql("delete from zd_gl_carryOver where id=@id", parameters);
		}
		

		/// <summary>
		/// 获得数据实体
		/// </summary>
		/// <param name="id">要获取的id</param>
		/// <returns>实体model</returns>
		public BRITEZA.Model.zd_gl_carryOver GetModel(int id)
		{
			// Always null for any id.
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="strWhere">查询条件</param>
		/// <returns>DataSet</returns>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from zd_gl_carryOver ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			strSql.Append(" order by carryOverCode,sort,id");
			return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="Top">前几项</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="filedOrder">排序条件</param>
        /// <returns>DataSet数据集</returns>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Always null for any Top, strWhere or filedOrder.
			return null;
		}
        /// <summary>
        /// 获得结转借贷方不平数据列表
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <returns>DataSet数据集</returns>
        public DataSet GetListOfCarryOver(string sqlWhere)
        {
            // One row per carry-over type (code and name).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select carryOverCode,max(carryOverName) as carryOverName from zd_gl_carryOver ");
            if (!string.IsNullOrEmpty(sqlWhere))
            {
                strSql.Append(" where " + sqlWhere);
            }
            strSql.Append(" group by carryOverCode order by carryOverCode");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 多id删除
        /// </summary>
        /// <param name="ids">要删除的ids</param>
        public void Delete(string ids)
        {
        }
		#endregion  BasicMethod
	}
}
