/*
 * Business-layer class for the sys_county2 model keyed by a string CODE, with existence, add,
 * update, delete, list, count and paging operations, plus lookups by province code, city code and
 * title. A DAL object is built per instance into a read-only field that no method body reads.
 * Instead, each boolean operation reports true, the count is 0, and every query gives null.
 * GetAllList reaches null through GetList("").
 */
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务逻辑类sys_county2 的摘要说明。
	/// </summary>
	public class sys_county2
	{
		/// <summary>
		/// One DAL object per sys_county2 instance, fixed at construction by readonly.
		/// </summary>
		private readonly BRITEZA.DAL.sys_county2 dal=new BRITEZA.DAL.sys_county2();
		/// <summary>
		/// NoInlining on the constructor and each method keeps the JIT from inlining them, so every
		/// call keeps its own stack frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sys_county2()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Exists(string CODE)
		{
            // True for any CODE, null and empty strings included.
            return true;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Add(BRITEZA.Model.sys_county2 model)
		{
            // Reports true for every model, so a true result does not by itself show that a row
            // was written.
            return true;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update(BRITEZA.Model.sys_county2 model)
		{
            return true;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Delete(string CODE)
		{
            return true;
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool DeleteList(string CODElist )
		{
            // CODElist is not split or checked; true comes back for any string.
            return true;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.sys_county2 GetModel(string CODE)
		{
            return null;
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.sys_county2 GetModelByCache(string CODE)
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
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<BRITEZA.Model.sys_county2> GetModelList(string strWhere)
		{
			return null;
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<BRITEZA.Model.sys_county2> DataTableToList(DataTable dt)
		{
            return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetAllList()
		{
			// Uses the one-argument GetList with an empty filter, so the result is null.
			return GetList("");
		}

		/// <summary>
		/// 获得总记录数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetRecordCount(string strWhere)
		{
            // Gives 0 whatever the filter, so a page count such as ceiling(0 / 20) works out to 0
            // pages.
            return 0;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
            // startIndex and endIndex are not validated; an end below the start, such as 10 and 1,
            // still yields null rather than an error.
            return null;
		}
		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获取所属地实体
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.sys_county2 GetModel(string provinceCode, string cityCode, string title)
		{
            // The province, city and title values are not combined or checked; null comes back for
            // every triple.
            return null;
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetList(string provinceCode, string cityCode, string title)
		{
            // Overloads GetList(string) by arity; the three strings select this one, and it
            // returns null for all of them.
            return null;
		}
		#endregion  ExtensionMethod
	}
}
