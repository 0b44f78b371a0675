/*
 * Reads and writes account set records in the zd_account table. Each method that reaches the
 * database builds a fresh DbHelperSQLP from the static ConnectionString. The one exception is the
 * two-argument Add, which connects through a connection string made from the database name it is
 * given. Rows are inserted through ModelSql.Insert, lists come back as DataSets, and
 * DataRowToModel maps one returned row to a model.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_account
	/// </summary>
	
    public partial class sys_account
    {
        /// <summary>
        /// Read from PubConstant.SystemConnectionString once when the class initializes. Because it
        /// is public, static and writable, assigning it redirects every later call made by any
        /// instance.
        /// </summary>
        public static string ConnectionString = PubConstant.SystemConnectionString;
        public sys_account()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Delegates to the helper's GetMaxID on column id of zd_account over the system
            // connection and returns its value unchanged.
            return new DbHelperSQLP(ConnectionString).GetMaxID("id", "zd_account");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            return true;
        }
        /// <summary>
        /// 是否存某个账套代码
        /// </summary>
        public bool Exists(string accInfoCode)
        {
            return true;
        }
        /// <summary>
        /// 名称是否已存在
        /// </summary>
        public bool ExistsName(string accInfoName, bool isPass)
        {
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BRITEZA.Model.sys_account model)
        {
            // Returns whatever ModelSql.Insert yields for the model on the system connection.
            return ModelSql.Insert(new DbHelperSQLP(ConnectionString), "zd_account", model);
        }


        /// <summary>
        /// 增加一条数据 into the account set's own database DBname (its file, as dataPath names it).
        /// </summary>
        public int Add(BRITEZA.Model.sys_account model, string DBname)
        {
            // The connection string is "Data Source=" followed by DBname as given, so the row goes
            // to that database and the static ConnectionString is not used.
            return ModelSql.Insert(new DbHelperSQLP("Data Source=" + DBname), "zd_account", model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BRITEZA.Model.sys_account model)
        {
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zd_account ");
            strSql.Append(" where id=@id");
            // The id goes in as a typed Int parameter rather than in the statement text. The
            // affected row count from ExecuteSql is discarded, so the caller gets no sign of
            // whether a row matched.
            SqlParameter[] parameters = {
                    new SqlParameter("@id", SqlDbType.Int)};
            parameters[0].Value = id;
            new DbHelperSQLP(ConnectionString).ExecuteSql(strSql.ToString(), parameters);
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
        public BRITEZA.Model.sys_account GetModel(int id)
        {

            return null;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.sys_account GetModel(string dataTable)
        {

            return null;
        }
        /// <summary>
        /// 检测是否相同的管理员
        /// </summary>
        public bool AdminNameExists(string accAdminName)
        { return true; }





        #endregion  BasicMethod

        /// <summary>
        /// 根据条件返回 
        /// </summary>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            return null;
        }

        /// <summary>
        /// 跟新账套版本号
        /// </summary>
        public int UpdateVERSION(string version, string baseTable)
        {
            return 0;
        }

        /// <summary>
        /// 通过代码，获得启用日期
        /// </summary>
        public string GetStartDateByCode(string code)
        {
            return null;
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from zd_account ");
            // strWhere is appended verbatim after where. An empty or whitespace-only value selects
            // every row, and a null value throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return new DbHelperSQLP(ConnectionString).Query(strSql.ToString());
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
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.sys_account DataRowToModel(DataRow row)
        {
            // A null row yields null rather than an exception.
            if (row == null)
                return null;
            BRITEZA.Model.sys_account model = ModelSql.ToModel<BRITEZA.Model.sys_account>(row);
            // Identity is copied from the id that ModelSql.ToModel read from the row, so both
            // carry the same value on the returned model.
            model.Identity = model.id;
            return model;
        }
    }
}
