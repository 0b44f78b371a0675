/*
 * Returns ZD_Report's company table after renaming it to "Company".
 */
using System;
using System.Data;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 单位信息
	/// </summary>
	public class CompanyBLL
	{
		private readonly BRITEZA.DAL.ZD_Report dal = new BRITEZA.DAL.ZD_Report();

		/// <summary>
		/// 账套的单位信息
		/// </summary>
		public DataTable GetItemInfo()
		{
			DataTable table = dal.GetCompany();
			table.TableName = "Company";
			return table;
		}
	}
}
