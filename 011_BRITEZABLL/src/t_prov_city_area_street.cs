using System.Data;
using Pub.Utility;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务逻辑类t_prov_city_area_street：省市县乡
	/// </summary>
	public class t_prov_city_area_street
	{
		private readonly BRITEZA.DAL.t_prov_city_area_street dal = new BRITEZA.DAL.t_prov_city_area_street();

		/// <summary>The new account set's defaults (region, name, people), which the account set wizard shows first.</summary>
		public static string pType = "";
		public static string pName = "";
		public static string pFZRName = "";
		public static string pTelephone = "";
		public static string pAddress = "";
		public static string pCode = "";
		public static string pFax = "";
		public static string pDominantPerson = "";
		public static string pAccounting = "";
		public static string pFinaManaPerson = "";
		public static string pChecker = "";
		public static string pMemSecPerson = "";
		public static string pCorruptPerson = "";

		public t_prov_city_area_street()
		{}

		/// <summary>
		/// The regions under parent ("0": the provinces) as a typed table for a drop-down list.
		/// </summary>
		public CustemDataSet.t_prov_city_area_streetDataTable FillTable(string type, string parent)
		{
			CustemDataSet.t_prov_city_area_streetDataTable table = new CustemDataSet.t_prov_city_area_streetDataTable();
			CustemDataSet.Fill(table, dal.GetList(parent, 0, "").Tables[0]);
			return table;
		}
	}
}
