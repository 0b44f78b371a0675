using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:ZD_USER
	/// </summary>
	public class zd_userTable
	{
        /// <summary>
        /// Static field shared by all instances.
        /// </summary>
        public static string ConnectionString;

        static zd_userTable()
        {
            // Assigned once from the shared system connection string.
            ConnectionString = PubConstant.SystemConnectionString;
        }

		public zd_userTable()
		{}

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			// Always true, so any duplicate check rejects every id.
			return true;			
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BRITEZA.Model.zd_userTable model)
		{
			// Always 0 regardless of the model passed.
			return 0;		
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_userTable model)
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
		public BRITEZA.Model.zd_userTable GetModel(int id)
		{
			
			// Always null for any id.
			return null;			
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            // Always null rather than an empty data set.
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
