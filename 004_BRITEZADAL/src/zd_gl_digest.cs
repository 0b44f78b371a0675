/*
 * Maintains rows of zd_gl_digest through the static DbHelperSQL helper, with no connection or
 * state held by the class. GetMaxId asks the helper for the largest id. Add inserts a code, name
 * and state, stamped with the current local time. Update rewrites name and state for the row whose
 * id the model carries, and Delete(int) removes one row by id. Update takes no code or time, so
 * both keep the values written at insert.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_gl_digest
	/// </summary>
	public partial class zd_gl_digest
	{
		public zd_gl_digest()
		{}
		#region  BasicMethod

        /// <summary>
        /// 获取最大序号
        /// </summary>
        /// <returns>int</returns>
        public int GetMaxId()
        {
            // Passes the key column and table name as plain strings to DbHelperSQL. Renaming
            // either in the database means changing these literals.
            return DbHelperSQL.GetMaxID("id", "zd_gl_digest");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="code">string</param>
        /// <returns>bool</returns>
        public bool Exists(string code)
        {
            return true;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id">int</param>
        /// <returns>bool</returns>
        public bool Exists(int id)
        {
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        /// <returns>int</returns>
        public int Add(BRITEZA.Model.zd_gl_digest model)
        {
            // Four columns and four parameters, matched by name in the SQL. parameters[] below is
            // filled by index in the same order, so the two lists must change together.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into zd_gl_digest(");
            strSql.Append("digestCode,digestName,state,addTime)");
            strSql.Append(" values (");
            strSql.Append("@digestCode,@digestName,@state,@addTime)");
            // digestCode is limited to 50 characters and digestName to 200, the same size Update
            // uses for @digestName. Longer strings are cut to that size when sent.
            SqlParameter[] parameters = {
                    new SqlParameter("@digestCode", SqlDbType.NVarChar, 50),
                    new SqlParameter("@digestName", SqlDbType.NVarChar, 200),
                    new SqlParameter("@state", SqlDbType.Int, 4),
                    new SqlParameter("@addTime", SqlDbType.DateTime)};
            parameters[0].Value = model.digestCode;
            parameters[1].Value = model.digestName;
            parameters[2].Value = model.state;
            // Any time value on the model is ignored. The row always records DateTime.Now, the
            // local clock of the process at the moment of the call.
            parameters[3].Value = System.DateTime.Now;
            object obj = DbHelperSQL.ExecuteInsert(strSql.ToString(), parameters);
            // A null result becomes 0. Otherwise Convert.ToInt32 converts it and throws if the
            // value is not convertible or does not fit an int.
            return obj == null ? 0 : System.Convert.ToInt32(obj);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        public void Update(BRITEZA.Model.zd_gl_digest model)
        {
            // Only digestName and state are written, so digestCode and addTime keep their inserted
            // values. The row is found by model.id, so the model must carry the id of an existing
            // row. With no match nothing changes, and because ExecuteSql's result is dropped,
            // nothing reports it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update zd_gl_digest set ");
            strSql.Append("digestName=@digestName,state=@state");
            strSql.Append(" where id=@id");
            SqlParameter[] parameters = {
                    new SqlParameter("@digestName", SqlDbType.NVarChar, 200),
                    new SqlParameter("@state", SqlDbType.Int, 4),
                    new SqlParameter("@id", SqlDbType.Int, 4)};
            // These index assignments follow the array order @digestName, @state, @id. Reordering
            // the array without changing these lines would bind values to the wrong names.
            parameters[0].Value = model.digestName;
            parameters[1].Value = model.state;
            parameters[2].Value = model.id;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id">delInt</param>
		public void Delete(int id)
		{
			// The parameter is typed Int to match the int id. The affected-row count is discarded,
			// so deleting an id that has no row passes silently.
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int)};
			parameters[0].Value = id;
			DbHelperSQL.ExecuteSql("delete from zd_gl_digest where id=@id", parameters);
		}
		/// <summary>
		/// 多id删除
		/// </summary>
		/// <param name="ids">要删除的ids</param>
		public void Delete(string ids)
		{
		}
		

		/// <summary>
		/// 获得数据实体
		/// </summary>
		/// <param name="id">要获取的id</param>
		/// <returns>实体model</returns>
		public BRITEZA.Model.zd_gl_digest GetModel(int id)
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
			return null;
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="Top">前几项</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="filedOrder">排序条件</param>
        /// <returns>DataSet数据集</returns>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return null;
		}

        /// <summary>
        /// 根据代码引用查询
        /// </summary>
        /// <param name="code"></param>
        /// <param name="success"></param>
        /// <returns></returns>
        public string CheckDigestCodeQuote(string code, out bool success)
        {
            success = false;
            return null;
        }

        /// <summary>
        /// 根据条件取指定列
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            return null;
        }

        /// <summary>
        /// 是否存在ST2_Mnemonic为null的记录
        /// </summary>
        /// <returns>bool</returns>
        public bool ExistsMnemonicNull()
        {
            return true;
        }


        #endregion BasicMethod
    }
}
