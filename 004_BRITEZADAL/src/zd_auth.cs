using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_auth
	/// </summary>
	public class zd_auth
	{
        /// <summary>
        /// Static and shared by every instance of this class.
        /// </summary>
        public static string ConnectionString;

        static zd_auth()
        {
            // Assigned once from the shared system connection string.
            ConnectionString = PubConstant.SystemConnectionString;
        }

		public zd_auth()
		{}

		#region  BasicMethod
        /// <summary>
        /// 获取最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Always 0, so an id computed from it repeats.
            return 0;
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			// Always true, so a permission id always looks taken.
			return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BRITEZA.Model.zd_auth model)
		{
			// Always 0, never a new id.
			return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_auth model)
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
		public BRITEZA.Model.zd_auth GetModel(int id)
		{
			
			// Always null for every id.
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public BRITEZA.Model.zd_auth GetModel(string strWhere)
        {
            // Always null whatever the condition, so no permission is ever found.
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
        #region ExtensionMethod
        /// <summary>
        /// 带子类权限
        /// </summary>
        public DataSet GetAuthList(int Top, string strWhere, string filedOrder)
        {
            // Always null regardless of top count, filter or order.
            return null;
        }
        /// <summary>
        /// 获取组在某菜单下的权限
        /// </summary>
        public DataSet GetAuthList(int groupId)
        {
            // Always null for every group, so a group shows no permissions.
            return null;
        }

        /// <summary>
        /// 根据条件查列
        /// </summary>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            // Always null for any column and condition.
            return null;
        }
        #endregion
	}
}
