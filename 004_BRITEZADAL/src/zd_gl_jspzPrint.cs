using System.Data;
using System.Data.SqlClient;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_gl_jspzPrint
	/// </summary>
	public class zd_gl_jspzPrint
	{
		public zd_gl_jspzPrint()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获取最大序号
		/// </summary>
		public int GetMaxId()
		{
            // Always 0, so a next id computed as GetMaxId() + 1 is 1 every time; for example two
            // new prints would both get 1.
            return 0;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
            // Always true for any id, so an exists check before Add always takes the exists
            // branch.
            return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(BRITEZA.Model.zd_gl_jspzPrint model)
		{

            // Always 0 for every model.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(BRITEZA.Model.zd_gl_jspzPrint model)
		{

            // Always true; callers cannot tell success from no change.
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
        public BRITEZA.Model.zd_gl_jspzPrint GetModel(int id)
		{
            return null;

		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public BRITEZA.Model.zd_gl_jspzPrint DataRowToModel(DataRow row)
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
            // Always 0 regardless of filter.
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
