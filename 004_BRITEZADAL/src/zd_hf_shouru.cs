using System.Data;
using System.Data.SqlClient;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_hf_shouru
	/// </summary>
	public class zd_hf_shouru
	{
		public zd_hf_shouru()
		{}
		#region  BasicMethod

		


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public long Add(BRITEZA.Model.zd_hf_shouru model)
		{
            // Always 0, the same value for every model passed, so it cannot serve as a row id.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.zd_hf_shouru model)
		{
            // Always true though no row is changed; a caller cannot detect a failed update.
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
            return true;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_hf_shouru GetModel(long id)
		{
            return null;

		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_hf_shouru DataRowToModel(DataRow row)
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
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            return null;

		}
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
            // Always 0, even when GetList would be expected to have rows.
            return 0;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
            return null;

		}


        /// <summary>
        /// Always null, like GetList; callers must check for null before reading tables.
        /// </summary>
        public DataSet GetBasicList(string strWhere)
        {
            return null;
        }

        /// <summary>
        /// Always null whatever strWhere holds, so any grouping by year has to be handled by the
        /// caller.
        /// </summary>
        public DataSet GetBasicListByYearsGroupByYears(string strWhere)
        {
            return null;
        }
        #endregion  BasicMethod
	}
}
