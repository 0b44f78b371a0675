using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_province2
	/// </summary>
	public partial class sys_province2
	{
        /// <summary>
        /// Static and shared by all instances, taken from PubConstant.SystemConnectionString on
        /// first use.
        /// </summary>
        public static string ConnectionString =
            PubConstant.SystemConnectionString;
		public sys_province2()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BRITEZA.Model.sys_province2 model)
		{
			// Always true; the return value does not show whether a row was written.
			return true;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.sys_province2 model)
		{
			return true;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string CODE)
		{
			// Always true for any CODE, null or empty included.
			return true;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.sys_province2 GetModel(string CODE)
		{
			// Always null, so a lookup by CODE never finds a row.
			return null;
		}

		
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.sys_province2 GetModelByTitle(string PROVINCE)
        {
            // Always null for any PROVINCE, so lookup by title and by code both yield null.
            return null;
        }


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.sys_province2 DataRowToModel(DataRow row)
		{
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
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return null;
		}
		/// <summary>
		/// 获得记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// Always 0, so paging built on this count sees no pages.
			return 0;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			return null;
		}

		#endregion  BasicMethod
	}
}
