using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_groups
	/// </summary>
	public class sys_groups
	{
        /// <summary>
        /// Shared static value, read once when the type is first used; changing it affects every
        /// instance.
        /// </summary>
        public static string ConnectionString = PubConstant.SystemConnectionString;
		public sys_groups()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Always 0, so a next id built as this plus one is always 1.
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
		public int Add(BRITEZA.Model.sys_groups model)
		{
			return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.sys_groups model)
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
		public BRITEZA.Model.sys_groups GetModel(int id)
		{
			// Always null; callers must handle a missing group.
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            // Always null rather than an empty DataSet.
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
        /// 获得数据列表
        /// </summary>
        public DataSet GetSQL(string strSQL)
        {
            // Always null; strSQL is never run.
            return null;
        }

        /// <summary>
        /// 获取指定列名的列的数据
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="strWhere">查询的条件</param>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            return null; 
        }


        /// <summary>
        /// 根据Id获取组名
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>组名</returns>
        public string GetGroupNameById(int id)
        {
            // Always null, so callers showing a group name must allow for no value.
            return null; 
        }
		#endregion  BasicMethod
	}
}
