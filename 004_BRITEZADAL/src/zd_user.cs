/*
 * Manages zd_user rows through DbHelperSQLP objects that each call builds from the static
 * ConnectionString, which the static constructor fills from PubConstant.SystemConnectionString.
 * Lookups by user name, both the existence test and the model fetch, bind the name as a parameter.
 * Update assembles an UPDATE statement whose placeholders are filled by the private Parameters
 * helper, and Delete removes one row by id. Because each call reads the field afresh, reassigning
 * ConnectionString redirects every later call to another database.
 */
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Maticsoft.DBUtility;
using System.Text;

namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_user
	/// </summary>
	public class zd_user
	{
		#region  BasicMethod
        /// <summary>
        /// Public and writable, and read anew by each method that constructs a DbHelperSQLP.
        /// Changing it at runtime therefore changes the target database from the next call onward.
        /// </summary>
        public static string ConnectionString;
        #region 静态构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        static zd_user()
        {
            // Runs once per type, before first use, so the helpers built in the methods below
            // never see an unset field unless a caller later overwrites it.
            ConnectionString = PubConstant.SystemConnectionString;
        }
        #endregion

        #endregion  BasicMethod

        [MethodImpl(MethodImplOptions.NoInlining)]
        public zd_user()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMaxId()
        {
            return default(int);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(int id)
        {
            return default(bool);
        }

        /// <summary>
        /// 是否存在相同用户名的用户
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(string userName)
        {
            // The user name is bound as @userName, so quotes or other characters in a name cannot
            // alter the query text. DbHelperSQLP.Exists turns the count(1) result into the bool
            // returned here.
            SqlParameter[] parameters = { new SqlParameter("@userName", userName) };
            return new DbHelperSQLP(ConnectionString).Exists("select count(1) from zd_user where userName=@userName", parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(BRITEZA.Model.zd_user model, string DB_Name)
        {
            return default(int);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(BRITEZA.Model.zd_user model)
        {
            // Hands ModelSql.Insert an explicit helper bound to the current ConnectionString,
            // together with the table literal and the model.
            return ModelSql.Insert(new DbHelperSQLP(ConnectionString), "zd_user", model);
        }

        private static SqlParameter[] Parameters(BRITEZA.Model.zd_user model)
        {
            SqlParameter[] parameters = {
                    new SqlParameter("@userCode", (object)model.userCode ?? System.DBNull.Value),
                    new SqlParameter("@userName", (object)model.userName ?? System.DBNull.Value),
                    new SqlParameter("@realName", (object)model.realName ?? System.DBNull.Value),
                    new SqlParameter("@userPassword", (object)model.userPassword ?? System.DBNull.Value),
                    new SqlParameter("@userPassword2", (object)model.userPassword2 ?? System.DBNull.Value),
                    new SqlParameter("@sex", (object)model.sex ?? System.DBNull.Value),
                    new SqlParameter("@groupId", model.groupId),
                    new SqlParameter("@isPass", model.isPass),
                    new SqlParameter("@id", model.id)};
            return parameters;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(BRITEZA.Model.zd_user model, string DB_Name)
        {
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(BRITEZA.Model.zd_user model)
        {
            // This SQL text and Parameters must stay in step. Every placeholder here needs a
            // parameter of the same name, or SQL Server reports an undeclared variable, and any
            // column added to the SET list needs a matching entry there.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update zd_user set ");
            strSql.Append("userCode=@userCode,userName=@userName,realName=@realName,userPassword=@userPassword,userPassword2=@userPassword2,");
            strSql.Append("sex=@sex,groupId=@groupId,isPass=@isPass");
            // The row is chosen by model.id, so the model must carry the id of an existing row. If
            // it does not, the statement matches nothing and no data changes.
            strSql.Append(" where id=@id");
            new DbHelperSQLP(ConnectionString).ExecuteSql(strSql.ToString(), Parameters(model));
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(int id)
        {
            // The id is bound as a parameter. An id with no matching row leaves the table
            // unchanged.
            SqlParameter[] parameters = { new SqlParameter("@id", id) };
            new DbHelperSQLP(ConnectionString).ExecuteSql("delete from zd_user where id=@id", parameters);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(string ids)
        {
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_user GetModel(int id, string DB_Name)
        {
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_user GetModel(int id)
        {
            return null;
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(string strWhere)
        {
            return null;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(string strWhere, string DB_name)
        {
            return null;
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return null;
        }
        #region  ExtensionMethod
        /// <summary>
        /// 按用户名得到一个对象实体
        /// </summary>
        public BRITEZA.Model.zd_user GetModel(string userName)
        {
            // Binds the user name as a parameter, then passes the DataSet from the select * query
            // to ModelSql.First, which builds the returned zd_user from it. The query has no ORDER
            // BY, so if user names repeat, which row is used depends on ModelSql.First and on the
            // order in which the database returns the rows.
            SqlParameter[] parameters = { new SqlParameter("@userName", userName) };
            return ModelSql.First<BRITEZA.Model.zd_user>(new DbHelperSQLP(ConnectionString).Query("select * from zd_user where userName=@userName", parameters));
        }
        /// <summary>
        /// 根据条件来查询相应的列名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            return null;
        }
        #endregion

        #endregion  ExtendMethod
    }
}
