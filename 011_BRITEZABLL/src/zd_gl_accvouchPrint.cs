/*
 * Business-layer class for zd_gl_accvouchPrint records keyed by int id, with add, update, delete,
 * list, count and paging operations. The DAL object created per instance sits in a read-only field
 * that no method body reads. Add returns 0 as a long, the bool operations return true,
 * GetRecordCount returns 0, and the model and DataSet queries return null. GetAllList reaches null
 * through GetList("").
 */
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务逻辑类zd_gl_accvouchPrint 的摘要说明。
	/// </summary>
	public class zd_gl_accvouchPrint
	{
		/// <summary>
		/// One DAL object per instance, fixed by readonly at construction.
		/// </summary>
		private readonly BRITEZA.DAL.zd_gl_accvouchPrint dal=new BRITEZA.DAL.zd_gl_accvouchPrint();
        /// <summary>
        /// NoInlining keeps the JIT from inlining the constructor and these methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public zd_gl_accvouchPrint()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public long Add(BRITEZA.Model.zd_gl_accvouchPrint model)
		{
            // The result type is long, while the lookups take an int id; 0 is returned for every
            // model.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update(BRITEZA.Model.zd_gl_accvouchPrint model)
		{
            // Returns true for every model, null included.
            return true;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Delete(int id)
		{
            return true;
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool DeleteList(string idlist )
		{
            // idlist is not parsed; true comes back for any string.
            return true;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.zd_gl_accvouchPrint GetModel(int id)
		{
            return null;
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.zd_gl_accvouchPrint GetModelByCache(int id)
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
		public List<BRITEZA.Model.zd_gl_accvouchPrint> GetModelList(string strWhere)
		{
			return null;
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<BRITEZA.Model.zd_gl_accvouchPrint> DataTableToList(DataTable dt)
		{
            return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetAllList()
		{
			// Empty filter into GetList(string), so the result is null.
			return GetList("");
		}

		/// <summary>
		/// 获得总记录数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetRecordCount(string strWhere)
		{
            // Returns 0 for any filter, so a page count computed from it at 20 rows per page is 0.
            return 0;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
            // startIndex and endIndex are not checked against each other or against the record
            // count.
            return null;
		}
		#endregion  BasicMethod
	}
}
