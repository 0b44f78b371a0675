using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_userTableColumns
	/// </summary>
	public partial class zd_userTableColumns
	{
		/// <summary>
		/// Shared by every instance; its value is read from PubConstant.SystemConnectionString
		/// once, when the class is first used.
		/// </summary>
		public static string ConnectionString = PubConstant.SystemConnectionString;
		public zd_userTableColumns()
		{}
		#region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Always 0, whatever rows exist, so an id built as GetMaxId() + 1 is always 1.
            return 0;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            // Always true for any id, including ids that were never added.
            return true;
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BRITEZA.Model.zd_userTableColumns model)
        {
            // Always 0, so callers cannot tell the new row's id from this result.
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BRITEZA.Model.zd_userTableColumns model)
        {
            // Always reports success and leaves the model untouched.
            return true;
            
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            return true;
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			// Always true for any idlist, including an empty or null one.
			return true;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_userTableColumns GetModel(int id)
		{
			// Always null for any id, so callers must handle a missing entity.
			return null;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_userTableColumns DataRowToModel(DataRow row)
		{
			// Always null, even for a non-null row.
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
			// Always null, whatever the range; an inverted range (startIndex greater than
			// endIndex) gets the same result.
			return null;
		}


        /// <summary>
        /// 获取指定表中的全部字段名称
        /// </summary>
        /// <param name="tableName"></param>
        public DataSet GetTalbeAllColumnName(string tableName)
        {
            // Always null for any tableName, null or empty included.
            return null;
        }


        /// <summary>
        /// 获取数据库中所有的表名称
        /// </summary>
        public DataSet GetAllTalbeName()
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetList(string tableName, string strWhere)
        {
            // Returns null whatever tableName and strWhere hold.
            return null;
        }

        /// <summary>
        /// 更新一个数据集
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public void UpdateDataSet(DataSet ds, string tableName)
        {
        }

        /// <summary>
        /// 更新一个数据集
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="SQLString"></param>
        public void UpdateDataSetBySql(System.Data.DataSet ds, string SQLString)
        {
        }
		#endregion  BasicMethod
	}
}
