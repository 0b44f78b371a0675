using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_syncLog
	/// </summary>
	public partial class zd_syncLog
	{
		/// <summary>
		/// Holds no state, so instances can be created freely.
		/// </summary>
		public zd_syncLog()
		{}
		#region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public long Add(BRITEZA.Model.zd_syncLog model)
        {
            // Always 0 as the new id, whatever the model holds.
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BRITEZA.Model.zd_syncLog model)
        {
            return true;
            
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(long id)
        {
			return true;
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			// Always true, whatever idlist contains.
			return true;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_syncLog GetModel(long id)
		{
			// Always null for any id, so a found log entry is never returned.
			return null;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_syncLog DataRowToModel(DataRow row)
		{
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
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return null;
		}
		/// <summary>
		/// 获得记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			return 0;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			// Always null regardless of paging bounds.
			return null;
		}

        #endregion

        public DateTime GetNextMonthlyDate()
        {
            // Returns the current local time on each call, so two calls rarely give the same
            // value.
            return DateTime.Now;
        }
        public DateTime GetNextManualDate()
        {
            // Also the current local time, so this and GetNextMonthlyDate return the same kind of
            // value.
            return DateTime.Now;
        }
        
	}
}
