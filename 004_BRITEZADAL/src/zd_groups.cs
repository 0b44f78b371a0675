/*
 * Works on the zd_groups table through two real queries, both run on a DbHelperSQLP built from the
 * shared static ConnectionString. Delete(int) removes one row by id, and GetList(string) returns
 * all rows that match an optional filter. The remaining methods return fixed values (0, true or
 * null) or do nothing. That includes every overload taking DB_name, so the DB_name argument never
 * selects another database here.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_groups
	/// </summary>
	public partial class zd_groups
	{
        /// <summary>
        /// The field is public and static, so every instance shares it and it can be reassigned at
        /// run time. It is set once from PubConstant when the type is initialised, and it is read
        /// each time Delete(int) or GetList(string) builds a new DbHelperSQLP.
        /// </summary>
        public static string ConnectionString = PubConstant.SystemConnectionString;
		public zd_groups()
		{}
		#region  BasicMethod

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
		public int Add(BRITEZA.Model.zd_groups model)
		{

		return 0;
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BRITEZA.Model.zd_groups model,string DB_name)
        {
            return 0;
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_groups model)
		{
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BRITEZA.Model.zd_groups model, string DB_name)
        {
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			// Binds id as an explicitly typed Int parameter rather than splicing it into the
			// statement, so the SQL text stays fixed for every id.
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int)};
			parameters[0].Value = id;
			// A new DbHelperSQLP is created from ConnectionString on each call, and whatever
			// ExecuteSql returns is discarded, so the caller gets no report of whether a row was
			// removed.
			new DbHelperSQLP(ConnectionString).ExecuteSql("delete from zd_groups where id=@id", parameters);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int id, string DB_name)
        {
        }
		/// <summary>
		/// String-keyed overload, separate from Delete(int); it ignores ids.
		/// </summary>
		public void Delete(string ids)
		{

		}
        public void Delete(string ids, string DB_name)
        {

        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.zd_groups GetModel(int id)
        {
            return null;

        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.zd_groups GetModel(int id, string DB_name)
        {
            return null;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from zd_groups ");
			// strWhere must not be null because Trim is called on it; an empty or all-space filter
			// skips the where clause and returns every row, while "id>5" produces select * from
			// zd_groups  where id>5.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return new DbHelperSQLP(ConnectionString).Query(strSql.ToString());
		}
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return null;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, string DB_name)
        {
            return null;
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder, string DB_name)
        {
            return null;
        }

        /// <summary>
        /// 获得前几行和自定义Sql语句数据
        /// </summary>
        public DataSet GetSQL(string strSQL)
        {
            // Returns null for any SQL text; the statement is never executed.
            return null;
        }

		#endregion  BasicMethod
		#region  ExtensionMethod
        /// <summary>
        /// 根据条件获取指定列的值
        /// </summary>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
           
            return null;
        }

        /// <summary>
        /// 通过功能ID提取功能名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetGroupNameById(int id)
        {
           
            return null;
        }
		#endregion
	}
}
