using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_jtnc_app_set (the stored grid layouts of the family farm lists)
	/// </summary>
	public class zd_jtnc_app_set
	{
		public zd_jtnc_app_set()
		{}

		/// <summary>
		/// The layouts matching the filter, in the order given; the filter's @names take the values of _parmes in order.
		/// </summary>
		public List<BRITEZA.Model.zd_jtnc_app_set> GetList(string _filter, string _OrderByString, object _parmes)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * FROM zd_jtnc_app_set ");
			if (!string.IsNullOrEmpty(_filter))
				strSql.Append(" where " + _filter);
			if (!string.IsNullOrEmpty(_OrderByString))
				strSql.Append(" order by " + _OrderByString);
			object[] values = _parmes as object[] ?? new object[] { _parmes };
			List<SqlParameter> parameters = new List<SqlParameter>();
			foreach (Match m in Regex.Matches(_filter ?? "", @"@\w+"))
				parameters.Add(new SqlParameter(m.Value, values[parameters.Count]));
			List<BRITEZA.Model.zd_jtnc_app_set> list = new List<BRITEZA.Model.zd_jtnc_app_set>();
			foreach (DataRow row in DbHelperSQL.Query(strSql.ToString(), parameters.ToArray()).Tables[0].Rows)
				list.Add(ModelSql.ToModel<BRITEZA.Model.zd_jtnc_app_set>(row));
			return list;
		}
	}
}
