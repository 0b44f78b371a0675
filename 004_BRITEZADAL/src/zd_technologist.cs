using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_technologist
	/// </summary>
	public class zd_technologist
	{
		/// <summary>
		/// Data access for zd_technologist records; every call here returns a fixed value and
		/// touches no database.
		/// </summary>
		public zd_technologist()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Always 0, so callers that add one to build a new id always get 1.
		return 0;
		}
        
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			// Always true, so any duplicate check built on this will always report a clash.
			return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.zd_technologist model)
		{
			return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_technologist model)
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
		public BRITEZA.Model.zd_technologist GetModel(int id)
		{
			// Always null; callers must handle a missing entity.
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Always null rather than an empty DataSet, so reading Tables on the result throws.
			return null;
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return null;
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top, string filds, string strWhere, string filedOrder)
		{
			return null;
		}
 
        /// <summary>
        /// 需要网络版添加的方法
        /// </summary>

        public bool Exists(string _code)
        {
            return true;
        }

        /// <summary>
        /// 检查人员代号是否被引用过
        /// </summary>
        public string CheckPersonCodeQuote(string code, out bool success)
        {
            // As zd_person's check: a code is never reported as referenced.
            success = false;
            return null;
        }

        /// <summary>
        /// 获取指定列名的列的数据
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="strWhere">查询的条件</param>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {

            return null; 
        }
 
    
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetBaseList(string strWhere)
        {
            return null;
        }

        public bool ExistsPassport(string identityCard, string currentPersonCode)
        {
            // Always true, whatever identity card or current code is passed.
            return true;
        }

        /// <summary>
        /// 姓名是否存在
        /// </summary>
        public bool ExistsPersoName(string personName, string currentPersonCode)
        {
            return true;
        }

        /// <summary>
        /// Sets dt to null, so callers must not read rows from it.
        /// </summary>
        public void IsRepeat(out DataTable dt)
        {
            dt = null;
        }


		#endregion  BasicMethod
	}
}
