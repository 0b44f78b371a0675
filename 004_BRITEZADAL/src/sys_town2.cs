using System.Data.SqlClient;
using System.Data;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_town2
	/// </summary>
	public partial class sys_town2
	{
        /// <summary>
        /// Static and public, read once from PubConstant; reassigning it affects every instance.
        /// </summary>
        public static string ConnectionString = PubConstant.SystemConnectionString;
		public sys_town2()
		{}
		#region  Method

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string CODE)
		{
			// Always true, so a new CODE always looks taken.
			return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BRITEZA.Model.sys_town2 model)
		{
         
            // Unlike the other Add methods, this returns bool, and it is always true.
            return true;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.sys_town2 model)
		{
		
			// Reports true for every model.
			return true;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string CODE)
		{
           
			// True for any CODE, including null.
			return true;
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string CODElist )
		{

          
			// True for any list, including empty or null.
			return true;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.sys_town2 GetModel(string CODE)
		{
			 
			// Always null even though Exists reports every CODE as present.
			return null;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.sys_town2 DataRowToModel(DataRow row)
		{
			// Always null whatever the row.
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
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// Always 0, so a pager reports no records.
			return 0;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
		
			// Null whatever the page bounds.
			return null;
		}

		#endregion
	}
}
