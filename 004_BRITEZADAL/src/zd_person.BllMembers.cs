/*
 * Reads the zd_person table directly: single models are filled through ModelSql from a query or a
 * DataRow, and the code lookups return one name or a code-and-name list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_person, the members its BLL calls that the other half lacks
	/// </summary>
	public partial class zd_person
	{
		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public BRITEZA.Model.zd_person GetModelByCache(int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			// Queries the table on each call; First gives null when no row has this id.
			return ModelSql.First<BRITEZA.Model.zd_person>(DbHelperSQL.Query("select * from zd_person where id=@id", parameters));
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_person DataRowToModel(DataRow row)
		{
			return ModelSql.ToModel<BRITEZA.Model.zd_person>(row);
		}

		/// <summary>
		/// 根据编号返回成员名称
		/// </summary>
		public string GetPersonNameByCode(string personCode)
		{
			SqlParameter[] parameters = { new SqlParameter("@personCode", personCode) };
			object obj = DbHelperSQL.GetSingle("select personName from zd_person where personCode=@personCode", parameters);
			// A null result from GetSingle comes back as an empty string.
			return obj == null ? "" : obj.ToString();
		}

		/// <summary>
		/// 返回成员编号和名称
		/// </summary>
		public DataSet GetPersonCodeAndName(string strWhere)
		{
			string strSql = "select personCode,personName from zd_person";
			// A blank strWhere selects every person.
			if (strWhere.Trim() != "")
				strSql += " where " + strWhere;
			return DbHelperSQL.Query(strSql + " order by personCode");
		}
	}
}
