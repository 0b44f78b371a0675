using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_article
	/// </summary>
	public class sys_article
	{
		/// <summary>
		/// Read once when the type is first used, so a change to PubConstant.SystemConnectionString
		/// after that point is not seen here.
		/// </summary>
		public static string ConnectionString = PubConstant.SystemConnectionString;

		public sys_article()
		{}
		#region BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(long id)
		{
			// Always true whatever id is passed, so callers that skip an insert when a record
			// exists will never insert.
			return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.sys_article model)
		{
			// Always 0, so callers cannot tell a new row's id from a failed insert.
			return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.sys_article model)
		{
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long id)
		{
			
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
		public BRITEZA.Model.sys_article GetModel(long id)
		{
			// Always null; callers must check for null before using the model.
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Always null, so callers must not read Tables from the result.
			return null;
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
            return null;
		}

		#endregion  BasicMethod
	}
}
