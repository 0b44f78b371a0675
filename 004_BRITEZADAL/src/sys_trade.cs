using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_trade
	/// </summary>
	public class sys_trade
	{
		/// <summary>
		/// Read once when the type is first used; later changes to
		/// PubConstant.SystemConnectionString are not picked up.
		/// </summary>
		public static string ConnectionString = PubConstant.SystemConnectionString;
		
		public sys_trade()
		{}
		#region BasicMethod

		/// <summary>
		/// 获取最大序号
		/// </summary>
		public int GetMaxId()
		{
            // Always 0, so GetMaxId() + 1 gives 1 each time.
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
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string tradeCode)
        {

            // Overload by tradeCode; always true, so a uniqueness check on the code always finds a
            // clash.
            return true;
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.sys_trade model)
		{
            // Always 0, never a new row id.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.sys_trade model)
		{

		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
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
		public BRITEZA.Model.sys_trade GetModel(int id)
		{
            // Always null; callers must handle the null case.
            return null;

		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            // Always null for any filter.
            return null;
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            return null;

		}
		#endregion  BasicMethod
	}
}
