/*
 * Reads and updates rows of zd_userTableColumns through a DbHelperSQLP built for each call over
 * the shared static ConnectionString. Update rewrites eight columns of the row matched by id and
 * reports whether any row changed. GetRecordCount counts rows under an optional caller-written
 * filter. GetListByPage applies the same kind of filter and turns an inclusive 1-based row range
 * into a page size and a skip count.
 */
using System.Data;
using System.Text;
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
		/// Static and assigned at type initialisation, so every instance and call shares it. A
		/// later change to PubConstant.SystemConnectionString is not picked up unless this field is
		/// reassigned.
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
            return 0;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            return true;
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BRITEZA.Model.zd_userTableColumns model)
        {
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BRITEZA.Model.zd_userTableColumns model)
        {
            // Eight columns are set and the row is chosen by id alone. The id itself is never
            // changed, and a row with that id must already exist for anything to change.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update zd_userTableColumns set ");
            strSql.Append("tables=@tables,columnName=@columnName,columnNameNew=@columnNameNew,columnNameNewPinYin=@columnNameNewPinYin,");
            strSql.Append("columnType=@columnType,columnSize=@columnSize,isShow=@isShow,sort=@sort");
            strSql.Append(" where id=@id");
            // The string-like fields go through ?? DBNull.Value because a SqlParameter whose Value
            // is null is treated as not supplied, which makes the statement fail instead of
            // storing SQL NULL. columnSize, isShow, sort and id are passed as they are, so each
            // parameter's type is inferred from that field's CLR type.
            SqlParameter[] parameters = {
                    new SqlParameter("@tables", (object)model.tables ?? System.DBNull.Value),
                    new SqlParameter("@columnName", (object)model.columnName ?? System.DBNull.Value),
                    new SqlParameter("@columnNameNew", (object)model.columnNameNew ?? System.DBNull.Value),
                    new SqlParameter("@columnNameNewPinYin", (object)model.columnNameNewPinYin ?? System.DBNull.Value),
                    new SqlParameter("@columnType", (object)model.columnType ?? System.DBNull.Value),
                    new SqlParameter("@columnSize", model.columnSize),
                    new SqlParameter("@isShow", model.isShow),
                    new SqlParameter("@sort", model.sort),
                    new SqlParameter("@id", model.id)};
            // Returns true when ExecuteSql reports at least one affected row, and false when no
            // row has the given id.
            return new DbHelperSQLP(ConnectionString).ExecuteSql(strSql.ToString(), parameters) > 0;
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
			return true;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_userTableColumns GetModel(int id)
		{
			return null;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_userTableColumns DataRowToModel(DataRow row)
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
			// strWhere is appended as raw SQL after "where". Empty or all-whitespace input counts
			// every row, and a null strWhere throws on Trim.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) FROM zd_userTableColumns ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			object obj = new DbHelperSQLP(ConnectionString).GetSingle(strSql.ToString());
			// A null from GetSingle becomes 0. Otherwise the count is converted with
			// Convert.ToInt32.
			return obj == null ? 0 : System.Convert.ToInt32(obj);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			// startIndex, endIndex: 行号 (从 1 起), 含两端
			StringBuilder strSql = new StringBuilder();
			// The filter rule matches GetRecordCount, so a count and a page taken with the same
			// strWhere describe the same set of rows.
			strSql.Append("select * from zd_userTableColumns ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// A blank or all-whitespace orderby falls back to id. Any other text is used untrimmed
			// as the whole order-by clause, and a null orderby throws on Trim.
			strSql.Append(" order by " + (string.IsNullOrEmpty(orderby.Trim()) ? "id" : orderby));
			strSql.Append(" limit @size offset @skip");
			SqlParameter[] parameters = {
					new SqlParameter("@size", SqlDbType.Int),
					new SqlParameter("@skip", SqlDbType.Int)};
			// Both ends are inclusive. For example, startIndex 11 and endIndex 20 give @size 10
			// and @skip 10, which is rows 11 to 20, and startIndex 1 with endIndex 1 gives size 1
			// and skip 0. If endIndex is lower than startIndex, for instance 6 and 5, @size comes
			// out as 0.
			parameters[0].Value = endIndex - startIndex + 1;
			parameters[1].Value = startIndex - 1;
			// The page bounds go in as bound parameters, so only strWhere and orderby are joined
			// into the SQL text.
			return new DbHelperSQLP(ConnectionString).Query(strSql.ToString(), parameters);
		}


        /// <summary>
        /// 获取指定表中的全部字段名称
        /// </summary>
        /// <param name="tableName"></param>
        public DataSet GetTalbeAllColumnName(string tableName)
        {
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
