/*
 * Business-layer class for zd_accumulationfund records keyed by int id, offering max-id,
 * existence, add, update and delete operations plus single-model and DataSet queries. Each
 * instance creates its own DAL object in a read-only field, and no method body reads it. GetMaxId
 * and Add return 0, Exists returns true, Update and both Delete overloads have empty bodies, and
 * the queries return null. GetAllList forwards an empty filter to GetList and so gets null.
 */
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务逻辑类zd_accumulationfund 的摘要说明。
	/// </summary>
	public class zd_accumulationfund
	{
		/// <summary>
		/// Built with each instance and held read-only from then on.
		/// </summary>
		private readonly BRITEZA.DAL.zd_accumulationfund dal=new BRITEZA.DAL.zd_accumulationfund();
		/// <summary>
		/// NoInlining keeps the JIT from inlining the constructor and these methods, so each call
		/// keeps its own frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public zd_accumulationfund()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetMaxId()
		{
            // Returns 0 regardless of stored data, so a caller computing the next id as GetMaxId()
            // + 1 gets 1 on every call.
            return 0;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Exists(int id)
		{
            // True for every id, zero and negative values included.
            return true;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Add(BRITEZA.Model.zd_accumulationfund model)
		{
            // Returns 0 for every model, null included.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Update(BRITEZA.Model.zd_accumulationfund model)
		{
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Delete(int id)
		{
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Delete(string ids)
		{
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.zd_accumulationfund GetModel(int id)
		{
            return null;
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.zd_accumulationfund GetModelByCache(int id)
		{
            return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetList(string strWhere)
		{
            // Null for any filter, including an empty or null one.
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
		public List<BRITEZA.Model.zd_accumulationfund> GetModelList(string strWhere)
		{
			return null;
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<BRITEZA.Model.zd_accumulationfund> DataTableToList(DataTable dt)
		{
            return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetAllList()
		{
			// Passes an empty filter to GetList(string) and returns its null.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
