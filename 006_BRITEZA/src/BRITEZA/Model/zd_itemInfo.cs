using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// zd_itemInfo: an item (zd_item) as the harvest form picks its product: 类别 (itemType), code, name, unit.
	/// </summary>
	[Serializable]
	public class zd_itemInfo
	{
		public zd_itemInfo()
		{}
		public int id { get; set; }
		public string itemType { get; set; }
		public string itemCode { get; set; }
		public string itemName { get; set; }
		public string productCode { get; set; }
		public string shengChanDanWei { get; set; }
	}
}
