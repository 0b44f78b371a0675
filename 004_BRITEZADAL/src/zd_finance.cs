using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_finance
	/// </summary>
	public class zd_finance
	{
		/// <summary>
		/// Data access for zd_finance records; every call returns a fixed value.
		/// </summary>
		public zd_finance()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return 0;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
            // Always true for any id.
            return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.zd_finance model)
		{
			// Always returns 0 as the new id.
			return 0; ;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_finance model)
		{
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			
				
				
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void Delete(string ids)
		{
			

		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_finance GetModel(int id)
		{
			// Always null; callers must handle a missing record.
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return null;
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            return null;
		}
        /// <summary>
        /// 期末调汇之基础属性表数据
        /// </summary>
        public DataSet GetBasicListByYearsGroupByYears(string strWhere)
        {
            // Always null, so code that reads the yearly base rows must test for null first.
            return null;
        }
		#endregion  BasicMethod
	}
}
