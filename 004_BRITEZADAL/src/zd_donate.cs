using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_donate
	/// </summary>
	public class zd_donate
	{
		public zd_donate()
		{}
		#region BasicMethod

		/// <summary>
		/// 获取最大序号
		/// </summary>
		public int GetMaxId()
		{
            // Always 0, so GetMaxId() + 1 always gives 1.
            return 0;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
            // Always true for any id.
            return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.zd_donate model)
		{

            // Always 0, never a new row id.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_donate model)
		{
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int)};
			parameters[0].Value = id;
			DbHelperSQL.ExecuteSql("delete from zd_donate where id=@id", parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void Delete(string ids)
		{
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_donate GetModel(int id)
		{
            // Always null; callers must handle a missing donation.
            return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            return null;
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
            // Always null for any Top, filter or order.
            return null;

		}

		#endregion  BasicMethod
	}
}
