/*
 * Holds the switch that turns on account mapping plus small lookup helpers. The switch comes from
 * appSettings. The code list expands an account into itself and its child codes as quoted SQL
 * literals. The book condition and book type are fixed values.
 */
using System;
using System.Configuration;
using System.Data;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 科目挂户核算（管理会计科目与服务器科目的对照）设置
	/// </summary>
	public static class KM_GLHC_Help
	{
		/// <summary>
		/// 是否按服务器科目对照取数（appSettings "GHSwitch"，默认否）
		/// </summary>
		public static bool GHSwitch()
		{
			bool on;
			// A missing or unparsable setting counts as false.
			return bool.TryParse(ConfigurationManager.AppSettings["GHSwitch"], out on) && on;
		}

		/// <summary>
		/// 科目及其下级科目编码，以逗号连接的带引号列表
		/// </summary>
		public static string GetServerCodetoJoinString(string code, string kind)
		{
			DataTable dt = new BRITEZA.DAL.zd_code().GetAllChildCodes(code);
			// Quotes are doubled in each code. For example, 1001 with child 100101 gives
			// '1001','100101'.
			string s = "'" + code.Replace("'", "''") + "'";
			foreach (DataRow dr in dt.Rows)
				s += ",'" + dr["codeCode"].ToString().Replace("'", "''") + "'";
			return s;
		}

		/// <summary>
		/// 账簿的附加查询条件（无）
		/// </summary>
		public static string GetBookSeacher()
		{
			return "";
		}

		/// <summary>
		/// 账簿类型：0 金额式
		/// </summary>
		public static int getBookType()
		{
			return 0;
		}
	}
}
