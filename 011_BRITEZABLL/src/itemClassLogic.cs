using System.Data;

namespace BRITEZA.BLL
{
	/// <summary>
	/// 项目类别 (zd_itemClass) 的下拉选项
	/// </summary>
	public class itemClassLogic
	{
		private readonly BRITEZA.DAL.zd_itemClass dal = new BRITEZA.DAL.zd_itemClass();

		/// <summary>
		/// 类别编码为 itemClassCode 的启用类别: 列 ItemCode (编码), ItemName (名称)
		/// </summary>
		public DataSet GetCombItems(string itemClassCode)
		{
			DataSet ds = dal.GetList(itemClassCode, 1);
			ds.Tables[0].Columns["code"].ColumnName = "ItemCode";
			ds.Tables[0].Columns["name"].ColumnName = "ItemName";
			return ds;
		}
	}
}
