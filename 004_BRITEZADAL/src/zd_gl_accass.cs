using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_gl_accass
	/// </summary>
	public class zd_gl_accass
	{
		/// <summary>
		/// Data access for zd_gl_accass records; nothing here runs a query.
		/// </summary>
		public zd_gl_accass()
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
			// Always true for any id.
			return true;
		}
 

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.zd_gl_accass model)
		{
			// Always returns 0 as the new id.
			return 0; 
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_gl_accass model)
		{
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			
		}


        /// <summary>
        /// 批量科目辅助信息表
        /// </summary>
        /// <param name="sql"></param>
        public void Delete(string sql)
        {

        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_gl_accass GetModel(int id)
		{
			// Always null; callers must handle a missing record.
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
        /// 成员产品分组序时帐
        /// </summary>
        public DataTable GetList成员产品分组(string[] codeCodes, string[] personCodes, string[] itemCodes, System.DateTime dt1, System.DateTime dt2, string sqlWhere)
        {
            // Always null for any code arrays or date range, so callers must test before reading
            // rows.
            return null;
        }


        /// <summary>
        /// 账簿最早的会计期间 (yyyy-MM-01): 辅助余额与科目余额中最早的年月
        /// </summary>
        public DataTable GetMinDate(string companyCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select min(kjyfq) as kjyfq from (");
            strSql.Append("select kjyfq from new_zd_gl_accass union all select kjyfq from new_zd_gl_accsum)");
            return DbHelperSQL.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 辅助账(业务台账)数据. 一个账套只用一种会计制度, 所以所有辅助余额都属于 zdmc
        /// </summary>
        public DataSet Get_Businessledger(string zdmc)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from new_zd_gl_accass order by kmbm");
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            // SQLite gives the computed period and type columns no type when there are no rows: they are text.
            if (ds.Tables[0].Rows.Count == 0)
            {
                ds.Tables[0].Columns["kjyfq"].DataType = typeof(string);
                ds.Tables[0].Columns["JHLX"].DataType = typeof(string);
            }
            return ds;
        }

        /// <summary>
        /// Always null, even for an empty array.
        /// </summary>
        private string GetString(string[] ss)
        {
            return null;
        }


		#endregion  BasicMethod
	}
}
