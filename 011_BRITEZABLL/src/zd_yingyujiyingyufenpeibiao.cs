/*
 * Business-layer class for zd_yingyujiyingyufenpeibiao records keyed by long id. It has add,
 * update, delete, list, count and paging operations, plus a list by year and a delete by year and
 * month. The per-instance DAL object is held in a read-only field that no method body reads. Every
 * method returns a fixed value: true for Exists and for the update and delete operations, 0 for
 * Add and GetRecordCount, and null for every query. GetAllList reaches null through GetList("").
 */
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务逻辑类zd_yingyujiyingyufenpeibiao 的摘要说明。
	/// </summary>
	public class zd_yingyujiyingyufenpeibiao
	{
		/// <summary>
		/// Built with each instance and not reassignable afterwards.
		/// </summary>
		private readonly BRITEZA.DAL.zd_yingyujiyingyufenpeibiao dal=new BRITEZA.DAL.zd_yingyujiyingyufenpeibiao();
        /// <summary>
        /// NoInlining keeps the JIT from inlining the constructor and each method, so every call
        /// keeps its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public zd_yingyujiyingyufenpeibiao()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Exists(long id)
		{
            // True for any id, zero and negative values included.
            return true;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public long Add(BRITEZA.Model.zd_yingyujiyingyufenpeibiao model)
		{
            // Returns 0 as a long for every model.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update(BRITEZA.Model.zd_yingyujiyingyufenpeibiao model)
		{
            // Returns true whatever the model holds.
            return true;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Delete(long id)
		{
            // Delete(long) and Delete(int, int, bool) are separate overloads; a call with a single
            // int argument, such as Delete(5), resolves here by implicit widening to long.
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
		public BRITEZA.Model.zd_yingyujiyingyufenpeibiao GetModel(long id)
		{
            return null;
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.zd_yingyujiyingyufenpeibiao GetModelByCache(long id)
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
		public List<BRITEZA.Model.zd_yingyujiyingyufenpeibiao> GetModelList(string strWhere)
		{
			return null;
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<BRITEZA.Model.zd_yingyujiyingyufenpeibiao> DataTableToList(DataTable dt)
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
            // Gives 0 for any filter, so paging based on it sees an empty set.
            return 0;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
            // startIndex and endIndex are not validated; reversed bounds still return null.
            return null;
		}
		#endregion  BasicMethod
		#region  ExtensionMethod

		/// <summary>
		/// 年份获得默认期间
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetList(int years)
		{
            // Chosen over GetList(string) by argument type; any year, including 0 or negative
            // values, gives null.
            return null;
		}
		/// <summary>
		/// 删除年月记录
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Delete(int i_year, int i_month, bool isDaYuDengYu)
		{
            // isDaYuDengYu is accepted but not read, and true is returned for any year and month,
            // even an out-of-range month such as 13.
            return true;
		}
		#endregion  ExtensionMethod
	}
}
