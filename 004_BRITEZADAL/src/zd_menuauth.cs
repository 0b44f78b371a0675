/*
 * Data-access class for zd_menuAuth records addressed by int id. GetAuthList takes a group id and
 * answers with a DataSet. The class has no fields of its own, so each instance is stateless and
 * its methods may be called in any order.
 */
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SqlClient;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_menuAuth
	/// </summary>
	public class zd_menuAuth
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public zd_menuAuth()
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
		public int Add(BRITEZA.Model.zd_menuAuth model)
		{
            return default(int);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Update(BRITEZA.Model.zd_menuAuth model)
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
		/// 得到一个对象实体
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BRITEZA.Model.zd_menuAuth GetModel(int id)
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
		/// 获得菜单权限
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet GetAuthList(int groupId)
		{
            return null;
		}

		#endregion  BasicMethod
	}
}
