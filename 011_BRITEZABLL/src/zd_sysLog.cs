using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务逻辑类zd_sysLog 的摘要说明。
	/// </summary>
	public class zd_sysLog
	{
		/// <summary>
		/// Each instance owns one data-access object, created at construction and readonly
		/// afterwards.
		/// </summary>
		private readonly BRITEZA.DAL.sys_sysLog dal=new BRITEZA.DAL.sys_sysLog();
		[MethodImpl(MethodImplOptions.NoInlining)]
		public zd_sysLog()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Exists(long id)
		{
            return true;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Add(BRITEZA.Model.LogModel model, string DB_Name)
		{
            // The log is kept in the system database (the DAL's connection), whatever account set DB_Name names.
            return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Update(BRITEZA.Model.LogModel model)
		{
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Delete(long id)
		{
			dal.Delete(id);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.LogModel GetModel(long id)
		{
            return null;
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.LogModel GetModelByCache(long id)
		{
            return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetList(string strWhere)
		{
            return dal.GetList(strWhere);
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
		public List<BRITEZA.Model.LogModel> GetModelList(string strWhere)
		{
			return null;
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<BRITEZA.Model.LogModel> DataTableToList(DataTable dt)
		{
            return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetAllList()
		{
			// Delegates with an empty filter to GetList(string).
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
