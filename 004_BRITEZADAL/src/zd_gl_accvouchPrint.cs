using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_gl_accvouchPrint
	/// </summary>
	public partial class zd_gl_accvouchPrint
	{
		public zd_gl_accvouchPrint()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.zd_gl_accvouchPrint model)
		{
			// Returns 0 for every model, the same value a failed insert would give.
			return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.zd_gl_accvouchPrint model)
		{
			// Update, Delete and DeleteList all report true without changing anything.
			return true;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			return true;
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			return true;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_gl_accvouchPrint GetModel(int id)
		{
		
			return null;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_gl_accvouchPrint DataRowToModel(DataRow row)
		{
			// Always null whatever the row, so every mapped entity is null.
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
			// Null whatever the page bounds, even when startIndex is greater than endIndex.
			return null;
		}

		#endregion  BasicMethod
	}
}
