using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_groups_auth
	/// </summary>
	
    public partial class sys_groups_auth
    {
        /// <summary>
        /// Read from PubConstant once when the type initialises; being a public static field, any
        /// caller can reassign it for every instance.
        /// </summary>
        public static string ConnectionString = PubConstant.SystemConnectionString;
        public sys_groups_auth()
        { }
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			// Returns true for every id.
			return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BRITEZA.Model.sys_groups_auth model)
		{
			// Returns 0 whatever the model holds.
			return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.sys_groups_auth model)
		{
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void  Delete(int id)
		{
			
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.sys_groups_auth GetModel(int id)
		{

			// Returns null for every id.
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{

			// Returns null for any where clause.
			return null;
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return null;
		}

		#endregion
    }
}
