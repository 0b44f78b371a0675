/*
 * Looks up the setting row with a given specialType. ModelSql.First maps the first match onto the
 * Model by column name and returns null when no row matches.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sn_SystemSet
	/// </summary>
	public class sn_SystemSet
	{
		public sn_SystemSet()
		{}

		/// <summary>
		/// 得到一个对象实体 by its kind
		/// </summary>
		public BRITEZA.Model.sn_SystemSet GetModelByType(int specialType)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from sn_SystemSet where specialType=@specialType");
			SqlParameter[] parameters = { new SqlParameter("@specialType", SqlDbType.Int) };
			parameters[0].Value = specialType;
			return ModelSql.First<BRITEZA.Model.sn_SystemSet>(DbHelperSQL.Query(strSql.ToString(), parameters));
		}
	}
}
