using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_finance_person
	/// </summary>
	public class zd_finance_person
	{
		/// <summary>
		/// Data access for zd_finance_person records; no call touches a database.
		/// </summary>
		public zd_finance_person()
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
            return true;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.zd_finance_person model)
		{
			// Always returns 0 as the new id.
			return 0; ;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.zd_finance_person model)
		{
			// Always true, so callers cannot tell a failed update from a good one.
			return true;
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteByFinanceCode(string code)
        {
            // Always true, even for a code that has no rows.
            return true;
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
            return true;
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			
            
            // Always true for any id list, including an empty one.
            return true;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_finance_person GetModel(int id)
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
 
		#endregion  BasicMethod
	}
}
