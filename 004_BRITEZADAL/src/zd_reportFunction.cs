using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using BRITEZA.Model;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_reportFunction
	/// </summary>
	public partial class zd_reportFunction
	{
		/// <summary>
		/// Holds no state; each call stands alone.
		/// </summary>
		public zd_reportFunction()
		{}
		#region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id">int</param>
        /// <returns>bool</returns>
        public bool Exists(int id)
        {
            // Always true, so any id passes an existence check.
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        /// <returns>int</returns>
        public int Add(BRITEZA.Model.zd_reportFunction model)
        {
            // Always 0, so the new record's id cannot be learned from this result.
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        public void Update(BRITEZA.Model.zd_reportFunction model)
        {
         
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id">delInt</param>
		public void Delete(int id)
		{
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
		public BRITEZA.Model.zd_reportFunction GetModel(int id)
		{
			// Always null for any id; read results only after a null check.
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="strWhere">查询条件</param>
		/// <returns>DataSet</returns>
		public DataSet GetList(string strWhere)
		{
			// Always null, whatever filter is passed.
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
			// Always null; Top and filedOrder do not change the result.
			return null;
		}
		
		#endregion  BasicMethod
	}
}
