using System.Data;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 账套设置
	/// </summary>
	public static class H_SetupIntroductionBLL
	{
		/// <summary>
		/// 账套设置列表：SDB_new 单位名称，SDB_id 账套编码
		/// </summary>
		public static DataSet GetList(string strWhere, string filedOrder)
		{
			return new BRITEZA.DAL.ZD_Report().GetSetupIntroduction(strWhere, filedOrder);
		}
	}
}
