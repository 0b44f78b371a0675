/*
 * Data-access class for zd_hf_laodongtouru records, which, unlike the int-keyed classes beside it,
 * uses long ids for the existence check, lookup and delete. Besides single-record operations it
 * offers DataSet queries narrowed by a where string, a top count, or start and end indexes for
 * paging, along with a record count and two summary queries. DataRowToModel takes one DataRow and
 * returns a model. The class holds no fields, so calls share no state.
 */
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SqlClient;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_hf_laodongtouru
	/// </summary>
	public class zd_hf_laodongtouru
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public zd_hf_laodongtouru()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Exists(long id)
		{
            return default(bool);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public long Add(BRITEZA.Model.zd_hf_laodongtouru model)
		{
            return default(long);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update(BRITEZA.Model.zd_hf_laodongtouru model)
		{
            return default(bool);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Delete(long id)
		{
            return default(bool);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool DeleteList(string idlist )
		{
            return default(bool);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.zd_hf_laodongtouru GetModel(long id)
		{
            return null;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.zd_hf_laodongtouru DataRowToModel(DataRow row)
		{
            return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetList(string strWhere)
		{
            return null;
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            return null;
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetRecordCount(string strWhere)
		{
            return default(int);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
            return null;
		}
		/// <summary>
		/// 获取基础数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetBasicList(string strWhere)
		{
            return null;
		}
		/// <summary>
		/// 获得某一个用工形式的人数统计
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetBasicListByYearsGroupByYears(string strWhere)
		{
            return null;
		}
        		#endregion  BasicMethod
	}
}
