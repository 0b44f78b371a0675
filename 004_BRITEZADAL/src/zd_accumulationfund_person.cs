/*
 * Data-access class for zd_accumulationfund_person records, which can be reached by int id, by a
 * string code (the string overload of Delete and DeleteByFinanceCode) or by a string id list.
 * SaveDataSet accepts a whole DataSet in one call. The class declares no fields, so instances
 * share nothing and its methods need no particular call order.
 */
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SqlClient;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_accumulationfund_person
	/// </summary>
	public class zd_accumulationfund_person
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public zd_accumulationfund_person() { }
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetMaxId()
		{            return default(int);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Exists(int id)
		{
            return default(bool);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Add(BRITEZA.Model.zd_accumulationfund_person model)
		{
            return default(int);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update(BRITEZA.Model.zd_accumulationfund_person model)
		{
            return default(bool);
		}
        /// <summary>
        /// 通过理财编号删除记录
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool DeleteByFinanceCode(string code)
		{
            return default(bool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Delete(int id)
		{
            return default(bool);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(string accumulationfundCode)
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
		public BRITEZA.Model.zd_accumulationfund_person GetModel(int id)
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
        /// 保存统计出来的数据集
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveDataSet(DataSet ds)
        {
        }
		#endregion  BasicMethod
	}
}
