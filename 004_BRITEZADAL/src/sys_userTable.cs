using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_user
	/// </summary>
	public class sys_userTable
	{
        /// <summary>
        /// Static and public, so any code can replace it for every instance at once.
        /// </summary>
        public static string ConnectionString;

        static sys_userTable()
        {
            // Set once, before the first use of the class, from the shared system connection
            // string.
            ConnectionString = PubConstant.SystemConnectionString;
        }

		public sys_userTable()
		{}

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
            // Always true, so a check before an insert will always report a duplicate.
            return true;			
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.sys_userTable model)
		{
            // Always 0, which is never a usable new id.
            return 0;		
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.sys_userTable model)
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
		public BRITEZA.Model.sys_userTable GetModel(int id)
		{
			
			// Always null for any id.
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
