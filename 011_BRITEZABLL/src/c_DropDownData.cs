using Pub.Utility;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务逻辑类c_DropDownData：下拉列表数据
	/// </summary>
	public class c_DropDownData
	{
		private readonly BRITEZA.DAL.c_DropDownData dal = new BRITEZA.DAL.c_DropDownData();

		public c_DropDownData()
		{}

		/// <summary>
		/// The items of one drop-down list (its type) as a typed table.
		/// </summary>
		public CustemDataSet.c_DropDownDataTable FillTableType(int type)
		{
			CustemDataSet.c_DropDownDataTable table = new CustemDataSet.c_DropDownDataTable();
			CustemDataSet.Fill(table, dal.GetListByType(type).Tables[0]);
			return table;
		}
	}
}
