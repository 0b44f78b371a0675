using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_sell
	/// </summary>
	public partial class zd_sell
	{
		/// <summary>
		/// Holds no state; every method depends only on its arguments.
		/// </summary>
		public zd_sell()
		{}
		#region  BasicMethod

        /// <summary>
        /// 获取最大序号
        /// </summary>
        /// <returns>int</returns>
        public int GetMaxId()
        {
            // Always 0, so a caller computing the next number as GetMaxId() + 1 always gets 1.
            return 0;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id">int</param>
        /// <returns>bool</returns>
        public bool Exists(int id)
        {
            // Always true, so a duplicate check before Add never lets the add go ahead.
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        /// <returns>int</returns>
        public int Add(BRITEZA.Model.zd_sell model)
        {
            return ModelSql.Insert("zd_sell", model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        public void Update(BRITEZA.Model.zd_sell model)
        {
            ModelSql.Update("zd_sell", model);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id">delInt</param>
		public void Delete(int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			DbHelperSQL.ExecuteSql("delete from zd_sell where id=@id", parameters);
		}
        /// <summary>
		/// 多id删除
		/// </summary>
		/// <param name="ids">要删除的ids</param>
		public void Delete(string ids)
		{
		}


		/// <summary>
		/// 获得数据实体
		/// </summary>
		/// <param name="id">要获取的id</param>
		/// <returns>实体model</returns>
		public BRITEZA.Model.zd_sell GetModel(int id)
		{
			// Always null for any id; callers must check for null before reading fields.
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="strWhere">查询条件</param>
		/// <returns>DataSet</returns>
		public DataSet GetList(string strWhere)
		{
			// Always null, whether strWhere is empty, null or a real condition.
			return null;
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
			// Always null for any Top, including 0 or negative values.
			return null;
		}
		
		#endregion  BasicMethod
	}
}
