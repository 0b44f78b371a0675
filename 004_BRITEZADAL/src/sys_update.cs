using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_update
	/// </summary>
	public class sys_update
	{
        /// <summary>
        /// Static and shared by every instance.
        /// </summary>
        public static string ConnectionString;

        static sys_update()
        {
            // Read once from shared configuration when the class is first used.
            ConnectionString = PubConstant.SystemConnectionString;
        }

		public sys_update()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(long id)
		{
            // Always true, so every id appears to exist.
            return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.sys_update model)
		{
            // Always 0, never a new id.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.sys_update model)
		{
            return true;		
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(long id)
		{
            // Always true even when nothing was deleted.
            return true;		
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
        public bool DeleteList(string idlist)
		{
            return true;		
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.sys_update GetModel(long id)
		{
            // Always null, so no update record is ever returned.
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
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
			return null;			
		}

		#endregion  BasicMethod
	}
}
