/*
 * Writes, deletes and lists rows of the zd_sysLog table. Every call builds its own DbHelperSQLP
 * over the shared static ConnectionString, so the class keeps no other state between calls. Add
 * maps a LogModel onto ten typed parameters in the same order as the column list. Delete removes
 * one row by its bigint id. GetList(string) builds a select with an optional caller-written filter
 * and returns the rows newest addTime first.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using BRITEZA.Model;
namespace BRITEZA.DAL
{
    /// <summary>
    /// 数据访问类:sys_sysLog
    /// </summary>
    public partial class sys_sysLog
    {
        /// <summary>
        /// Static and assigned when the type initialises, so all instances and calls share one
        /// value. Later changes to PubConstant.SystemConnectionString are not seen here unless this
        /// field itself is reassigned.
        /// </summary>
        public static string ConnectionString =
            PubConstant.SystemConnectionString;
        public sys_sysLog()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id">long</param>
        /// <returns>bool</returns>
        public bool Exists(long id)
        {
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        /// <returns>int</returns>
        public int Add(LogModel model)
        {
            // The column list and the value list must keep the same ten names in the same order.
            // The SQL binds by name, but parameters[] below is filled by index, so adding a column
            // means changing the array and the index assignments together.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into zd_sysLog(");
            strSql.Append("operateTarget,operateType,operateDescription,operateParameters,operateResultType,url,ip,addUserId,remark,addTime)");
            strSql.Append(" values (");
            strSql.Append("@operateTarget,@operateType,@operateDescription,@operateParameters,@operateResultType,@url,@ip,@addUserId,@remark,@addTime)");
            // Sizes cap the NVarChar values at 200 characters, and longer strings are cut to that
            // size when sent. The Int and DateTime sizes match those types.
            SqlParameter[] parameters = {
                    new SqlParameter("@operateTarget", SqlDbType.NVarChar,200),
                    new SqlParameter("@operateType", SqlDbType.Int,4),
                    new SqlParameter("@operateDescription", SqlDbType.NVarChar,200),
                    new SqlParameter("@operateParameters", SqlDbType.NVarChar,200),
                    new SqlParameter("@operateResultType", SqlDbType.Int,4),
                    new SqlParameter("@url", SqlDbType.NVarChar,200),
                    new SqlParameter("@ip", SqlDbType.NVarChar,200),
                    new SqlParameter("@addUserId", SqlDbType.Int,4),
                    new SqlParameter("@remark", SqlDbType.NVarChar,200),
                    new SqlParameter("@addTime", SqlDbType.DateTime)};
            parameters[0].Value = model.operateTarget;
            // operateType and operateResultType are cast to int, so the table stores their numeric
            // value rather than a name.
            parameters[1].Value = (int)model.operateType;
            parameters[2].Value = model.operateDescription;
            parameters[3].Value = model.operateParameters;
            parameters[4].Value = (int)model.operateResultType;
            parameters[5].Value = model.url;
            parameters[6].Value = model.ip;
            parameters[7].Value = model.addUserId;
            parameters[8].Value = model.remark;
            // addTime comes from the model, so the caller sets the logged time. GetList sorts by
            // this value.
            parameters[9].Value = model.addTime;
            object obj = new DbHelperSQLP(ConnectionString).ExecuteInsert(strSql.ToString(), parameters);
            // A null result becomes 0. Any other value goes through Convert.ToInt32, which throws
            // if the value is not convertible or does not fit an int.
            return obj == null ? 0 : System.Convert.ToInt32(obj);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        public void Update(LogModel model)
        {
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id">delInt</param>
        public void Delete(long id)
        {
            // The parameter is typed BigInt to match the long id. ExecuteSql's result is
            // discarded, so an id with no row deletes nothing and reports nothing.
            SqlParameter[] parameters = {
                    new SqlParameter("@id", SqlDbType.BigInt)};
            parameters[0].Value = id;
            new DbHelperSQLP(ConnectionString).ExecuteSql("delete from zd_sysLog where id=@id", parameters);
        }


        /// <summary>
        /// 获得数据实体
        /// </summary>
        /// <param name="id">要获取的id</param>
        /// <returns>实体model</returns>
        public BRITEZA.Model.LogModel GetModel(long id)
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>DataSet</returns>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended verbatim after "where", so it must be a complete SQL condition.
            // An empty or all-whitespace string lists every row, and a null strWhere throws on
            // Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from zd_sysLog ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Newest first. For example, rows added at 09:00 and 10:00 come back with the 10:00
            // row first.
            strSql.Append(" order by addTime desc");
            return new DbHelperSQLP(ConnectionString).Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="Top">前几项</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="filedOrder">排序条件</param>
        /// <returns>DataSet数据集</returns>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return null;
        }
        #endregion  BasicMethod
    }
}
