/*
 * A system setting item stored as a name and value pair of strings.
 */
namespace BRITEZA.Model
{
	/// <summary>
	/// 系统设置项
	/// </summary>
	public class myHRZD
	{
		public string zd_name { get; set; }
		public string zd_value { get; set; }
	}
}
