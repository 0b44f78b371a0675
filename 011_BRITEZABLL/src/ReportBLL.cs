using System;
using System.Data;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 报表行设置
	/// </summary>
	public class ReportBLL
	{
		private readonly BRITEZA.DAL.ZD_Report dal = new BRITEZA.DAL.ZD_Report();

		/// <summary>
		/// 报表（right 为报表编号）的行设置
		/// </summary>
		public DataTable GetReportInfoByRIGHT(string right)
		{
			return dal.GetReportSetting(Convert.ToInt32(right));
		}
	}
}
