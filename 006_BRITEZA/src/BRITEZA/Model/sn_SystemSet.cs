using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// sn_SystemSet: a special setting of the account set (specialContent, XML) by its kind (specialType).
	/// </summary>
	[Serializable]
	public class sn_SystemSet
	{
		public sn_SystemSet()
		{}
		public int id { get; set; }
		public int specialType { get; set; }
		public string specialContent { get; set; }
	}
}
