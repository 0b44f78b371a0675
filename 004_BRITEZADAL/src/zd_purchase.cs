/*
 * Reads and writes zd_purchase rows. Inserts and updates go through ModelSql with the table name
 * passed as a string literal. Single-row deletes run a parameterized statement through the static
 * DbHelperSQL helper. The class has no fields, so every call stands alone and uses whatever
 * connection those helpers pick.
 */
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_purchase
	/// </summary>
	public class zd_purchase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public zd_purchase()
		{}
		#region  BasicMethod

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
		public int Add(BRITEZA.Model.zd_purchase model)
		{
            // The literal must match the database table name exactly, because ModelSql.Insert
            // receives nothing else to locate the table. The int returned is whatever that call
            // yields.
            return ModelSql.Insert("zd_purchase", model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Update(BRITEZA.Model.zd_purchase model)
		{
			// Uses the same table literal as Add. Because this method returns nothing, a caller
			// cannot learn from it how many rows changed.
			ModelSql.Update("zd_purchase", model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Delete(int id)
		{
			// The id is bound as @id rather than pasted into the SQL text, so its value cannot
			// change the shape of the statement. An id that matches no row simply deletes nothing.
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			DbHelperSQL.ExecuteSql("delete from zd_purchase where id=@id", parameters);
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
		public BRITEZA.Model.zd_purchase GetModel(int id)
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
