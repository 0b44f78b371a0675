using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_auth
	/// </summary>
	public class sys_auth
	{
		/// <summary>
		/// Read once on first use of the type; later changes to PubConstant.SystemConnectionString
		/// are not seen.
		/// </summary>
		public static string ConnectionString = PubConstant.SystemConnectionString;

		public sys_auth()
		{}
		#region BasicMethod

		/// <summary>
		/// 获取最大序号
		/// </summary>
		public int GetMaxId()
		{
            // Always 0, so GetMaxId() + 1 is 1 on every call.
            return 0;
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
            // Always true; a permission existence check passes for any id.
            return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.sys_auth model)
		{
		    // Always 0, the same for every model.
		    return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.sys_auth model)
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
		public BRITEZA.Model.sys_auth GetModel(int id)
		{
            return null;
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.sys_auth GetModel(string strWhere)
        {
            // Lookup by filter instead of id; always null, so callers must check before reading.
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
        /// Same parameters as GetList but a separate query; always null.
        /// </summary>
        public DataSet GetAuthList(int Top, string strWhere, string filedOrder)
        {
            return null;
        }

        /// <summary>
        /// Always null for any groupId, so a group yields no permission list.
        /// </summary>
        public DataSet GetAuthList(int groupId)
        {
            return null;
        }
        /// <summary>
        /// 某一列
        /// </summary>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            // Always null, not an empty string; callers must check for null before using the
            // value.
            return null;
        }
		#endregion  BasicMethod
	}
}
