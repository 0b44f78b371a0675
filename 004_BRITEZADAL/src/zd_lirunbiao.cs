using System.Data;
using System.Data.SqlClient;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_lirunbiao
	/// </summary>
	public class zd_lirunbiao
	{
		public zd_lirunbiao()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(long id)
		{
			// Always true for any id, including ids never added.
			return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public long Add(BRITEZA.Model.zd_lirunbiao model)
		{
            // Always 0 instead of a new row id; a caller that keys later work on this value gets
            // the same id for every insert.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.zd_lirunbiao model)
		{
			// Reports success although nothing is written.
			return true;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(long id)
		{return true;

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
		public BRITEZA.Model.zd_lirunbiao GetModel(long id)
		{return null;

		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_lirunbiao DataRowToModel(DataRow row)
		{return null;

		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{return null;

		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{return null;

		}
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
            // Always 0 regardless of strWhere, so paging built on this count shows no pages.
            return 0;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{return null;

		}

        /// <summary>
        /// Overload by year and month; isDaYuDengYu is accepted but does not change the result,
        /// which is always true.
        /// </summary>
        public bool Delete(int i_year, int i_month, bool isDaYuDengYu)
        {return true;

        }
		#endregion  BasicMethod
	}
}
