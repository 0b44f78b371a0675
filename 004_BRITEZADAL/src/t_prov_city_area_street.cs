/*
 * Reads rows of the t_prov_city_area_street table as a tree, where each row points to its parent
 * through parentId. The three-argument GetList builds a parameterized select for the children of
 * one code, optionally narrowed to a single level and by a caller's extra condition. It sorts them
 * by sort, then code. Each call opens its own DbHelperSQLP on the shared static connection string.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:t_prov_city_area_street
	/// </summary>
	public class t_prov_city_area_street
	{
		/// <summary>
		/// Static and writable, so all instances share this value. It is read once from PubConstant
		/// when the type initializes, and reassigning it changes the database every later query
		/// uses.
		/// </summary>
		public static string ConnectionString = PubConstant.SystemConnectionString;

		public t_prov_city_area_street()
		{}
		#region BasicMethod

		/// <summary>
		/// 获取最大序号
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
		public bool Add(BRITEZA.Model.t_prov_city_area_street model)
		{
            return true; 
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.t_prov_city_area_street model)
		{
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
			return true;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.t_prov_city_area_street DataRowToModel(DataRow row)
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
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.t_prov_city_area_street GetModel(int id)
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

        /// <summary>
        /// The regions under the parent code (levels 0: of any level), in their order.
        /// </summary>
        public DataSet GetList(string code,int levels,string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from t_prov_city_area_street ");
            strSql.Append(" where parentId=@parentId");
            // A levels of 0 leaves out the level filter. For example, GetList("A", 0, "") returns
            // every row whose parentId is "A", while GetList("A", 2, "") keeps only those with
            // levels = 2.
            if (levels != 0)
            {
                strSql.Append(" and levels=@levels");
            }
            // strWhere is appended verbatim after " and ", so it must be a complete SQL condition.
            // A null strWhere throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" and " + strWhere);
            }
            // Rows with equal sort values fall back to code order, which makes the sequence
            // stable.
            strSql.Append(" order by sort,code");
            SqlParameter[] parameters = {
                    new SqlParameter("@parentId", SqlDbType.NVarChar,50),
                    new SqlParameter("@levels", SqlDbType.Int,4)};
            parameters[0].Value = code;
            parameters[1].Value = levels;
            // A new helper is built for each call with this class's ConnectionString.
            return new DbHelperSQLP(ConnectionString).Query(strSql.ToString(), parameters);
        }

        public DataSet GetChildrenList(string parentCode, int levels, string strWhere)
        {
            return null;
        }
    }
}
