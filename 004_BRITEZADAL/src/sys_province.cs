using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_province
	/// </summary>
	public class sys_province
	{
		/// <summary>
		/// Read once on first use of the type, so later changes to
		/// PubConstant.SystemConnectionString are not seen.
		/// </summary>
		public static string ConnectionString = PubConstant.SystemConnectionString;

		public sys_province()
		{}
		#region BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string code)
		{return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.sys_province model)
		{return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.sys_province model)
		{return true;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
			// Always true by id, even for unknown ids.
			return true;
		}

        /// <summary>
        /// Overload keyed by code, matching Exists(string); always true.
        /// </summary>
        public bool Delete(string code)
        {

            return true;
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			// Always true for any idlist, including an empty one.
			return true;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.sys_province GetModel(int id)
		{return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{return null;
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{return null;
		}
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
            // Always 0 whatever strWhere holds, so paging built on this count shows no pages.
            return 0;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{return null;
		}
		#endregion  BasicMethod
	}
}
