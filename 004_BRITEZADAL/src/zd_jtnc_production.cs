using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_jtnc_production
	/// </summary>
	public class zd_jtnc_production
	{
		/// <summary>
		/// Data access for production records; this class reads no connection string, and every
		/// method returns a fixed value without touching a database.
		/// </summary>
		public zd_jtnc_production()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public long  Add(BRITEZA.Model.zd_jtnc_production model)
		{
			// Always 0, so callers cannot tell a new row's id from a failed insert.
			return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.zd_jtnc_production model)
		{
			return true;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(long id)
		{
			// Always true whatever id is passed, including one that does not exist.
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
		public BRITEZA.Model.zd_jtnc_production GetModel(long id)
		{
            // Always null, so every caller must handle a missing record.
            return null;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_jtnc_production DataRowToModel(DataRow row)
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
		/// 获得数据列表
		/// </summary>
        public int GetRecordCount(string strWhere)
		{
            // Always 0 whatever the filter, which paging code sees as an empty table.
            return 0;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
            return null;
		}

		#endregion  BasicMethod

        #region  ExtensionMethod
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string productionCode)
        {
            return true;
        }
        /// <summary>
        /// 改变状态
        /// </summary>
        public int ChangeState(string productionCode, DateTime billDate, int state, int checkUserId, string checkUserName, string sqlWhere)
        {
            // Always 0 rows affected, whatever state or filter is given.
            return 0;
        }
        public DataSet GetListByCode(string productionCode, bool isPass)
        {
            return null;
        }

        /// <summary>
        /// Does nothing with the data set; the rows in it are not saved.
        /// </summary>
        public void SaveDataSet(DataSet ds, string productionCode, string sqlWhere)
        {
        }

        public void SaveDataSet(DataSet ds, string churukuCode)
        {

        }
        #endregion
    }
}
