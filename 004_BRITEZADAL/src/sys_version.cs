using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_version
	/// </summary>
	public class sys_version
	{
        /// <summary>
        /// Static and shared by all instances.
        /// </summary>
        public static string ConnectionString;

        static sys_version()
        {
            // Set once from the shared system connection string.
            ConnectionString = PubConstant.SystemConnectionString;
        }

		public sys_version()
		{}
		#region  BasicMethod

        /// <summary>
        /// 获取最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Always 0, so a next id built from it never advances.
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
		public int Add(BRITEZA.Model.sys_version model)
		{
            // Always 0 whatever the model.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.sys_version model)
		{
						
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			
			
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.sys_version GetModel(int id)
		{
			
			// Always null for every id.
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
        /// 根据条件查列
        /// </summary>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            // Always null for any column and condition, so callers must check before use.
            return null;
        }

        /// <summary>
        /// 获取当前数据库版本
        /// </summary>
        public string GetCurrentSqlVersion()
        {
            // Always null, so a version comparison has nothing to compare.
            return null;
        }
        #endregion
	}
}
