/*
 * Reads one type's dropdown entries, ordered by sort, from the system database rather than the
 * ledger database. Each call builds a new DbHelperSQLP on the static ConnectionString.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:c_DropDownData（下拉列表数据，系统库）
	/// </summary>
	public class c_DropDownData
	{
		/// <summary>
		/// The field is static and public, so assigning it changes the database used by every later
		/// call on any instance.
		/// </summary>
		public static string ConnectionString = PubConstant.SystemConnectionString;

		public c_DropDownData()
		{}

		/// <summary>
		/// 获得某一类下拉列表的数据
		/// </summary>
		public DataSet GetListByType(int type)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from c_DropDownData ");
			strSql.Append(" where DDDataType=@DDDataType order by sort");
			SqlParameter[] parameters = {
					new SqlParameter("@DDDataType", SqlDbType.Int,4)};
			parameters[0].Value = type;
			return new DbHelperSQLP(ConnectionString).Query(strSql.ToString(), parameters);
		}
	}
}
