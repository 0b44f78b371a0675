/*
 * Defines the data-access class for sys_userAuth records, whose only shared state is the static
 * ConnectionString that the static constructor copies from PubConstant.SystemConnectionString. The
 * instance members take ids, a model or where and order strings and return scalars, models or
 * DataSets. The class declares no instance fields, so one instance can serve any number of calls
 * in any order.
 */
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_userAuth
	/// </summary>
	public class sys_userAuth
	{
		#region  BasicMethod
        /// <summary>
        /// Shared by every instance. It is public and not readonly, so any caller can reassign it,
        /// and every later reader of the field sees the new value.
        /// </summary>
        public static string ConnectionString;
        #region 静态构造函数
		[MethodImpl(MethodImplOptions.NoInlining)]
		static sys_userAuth()
		{
			// A static constructor runs once per type, before the first instance is created or any
			// static member is read. That guarantees ConnectionString is filled before any code
			// can read it.
			ConnectionString = PubConstant.SystemConnectionString;
		}
		#endregion

		#endregion  BasicMethod
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sys_userAuth()
		{}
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
		public int Add(BRITEZA.Model.sys_userAuth model)
		{
            return default(int);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Update(BRITEZA.Model.sys_userAuth model)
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
		public BRITEZA.Model.sys_userAuth GetModel(int id)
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

		#endregion  BasicMethod
	}
}
