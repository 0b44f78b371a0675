/*
 * Reads the code view new_zd_code for reports: one method takes the children of a node in a
 * company's code tree through parameters, the other a caller-filtered list of accounting subjects,
 * both ordered by kmbm.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_code, 报表取数 (the code view new_zd_code)
	/// </summary>
	public partial class zd_code
	{
		#region  ExtensionMethod
		/// <summary>
		/// 取公司代码表中某节点下的代码 (id, kmbm, code_name)
		/// </summary>
		public DataSet GetNodeListTable(string companyCode, string nodeCode)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from new_zd_code ");
			strSql.Append(" where company_code=@company_code and parent_code=@parent_code order by kmbm");
			SqlParameter[] parameters = {
					new SqlParameter("@company_code", companyCode),
					new SqlParameter("@parent_code", nodeCode)};
			return DbHelperSQL.Query(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 取会计科目 (别名a), strWhere 含 where
		/// </summary>
		public DataSet GetAllKJKMList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select a.* from new_zd_code a ");
			// strWhere is appended as written, so it must start with where (or be empty) and may
			// refer to the view by its alias a.
			strSql.Append(strWhere);
			strSql.Append(" order by a.kmbm");
			return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion  ExtensionMethod
	}
}
