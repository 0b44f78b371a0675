/*
 * Reads and writes rows of the zd_memberAccount table. Add and Update pass the model and table
 * name to ModelSql. Delete removes one row by id through a parameter. The one-argument GetList
 * selects all columns with an optional raw where clause. This class holds no connection string and
 * goes through the static DbHelperSQL.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_memberAccount
	/// </summary>
	public class zd_memberAccount
	{
		public zd_memberAccount()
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
		public int Add(BRITEZA.Model.zd_memberAccount model)
		{
			// The returned int comes straight from ModelSql.Insert. The table name literal must
			// match the table this class reads from.
			return ModelSql.Insert("zd_memberAccount", model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_memberAccount model)
		{
			ModelSql.Update("zd_memberAccount", model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			// The SqlParameter(name, value) constructor infers the database type from the int
			// value.
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			DbHelperSQL.ExecuteSql("delete from zd_memberAccount where id=@id", parameters);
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
        public BRITEZA.Model.zd_memberAccount GetModel(int id, string SN)
		{
            return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from zd_memberAccount ");
			// An empty or whitespace-only strWhere returns every row, and a null one throws on
			// Trim.
			if (strWhere.Trim() != "")
			{
				// strWhere goes into the SQL text unchanged, so it must be a complete condition
				// without the word "where".
				strSql.Append(" where " + strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表（无记录）
        /// </summary>
        public DataSet GetListWithOut(string strWhere)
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

		#endregion  BasicMethod

        public DataTable MemberAccountQueryPercent(int years, int month)
        {
            return null;
        }

        public DataTable MemberAccountQueryPercent2(int years, int month)
        {
            return null;
        }
       
        public DataTable MemberAccountQuery(string personcode, int years)
        {
            return null;
        }
    }
}
