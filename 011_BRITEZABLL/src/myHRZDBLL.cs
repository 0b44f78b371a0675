using System.Configuration;
using BRITEZA.Model;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 系统设置项（程序配置 appSettings）
	/// </summary>
	public class myHRZDBLL
	{
		/// <summary>
		/// 设置项，未设置时为 null
		/// </summary>
		public myHRZD GetModel(string name)
		{
			string value = ConfigurationManager.AppSettings[name];
			return value == null ? null : new myHRZD { zd_name = name, zd_value = value };
		}
	}
}
