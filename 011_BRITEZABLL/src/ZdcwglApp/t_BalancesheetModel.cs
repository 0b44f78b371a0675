/*
 * Plain model of one two-column balance-sheet row. Properties ending in 2 belong to the right
 * half, and every amount is a preformatted string.
 */
namespace ZdcwglApp.Model
{
	/// <summary>
	/// 资产负债表的一行：左栏资产，右栏负债和所有者权益
	/// </summary>
	public class t_Balancesheet
	{
		public string SN { get; set; }
		public string displayTitle { get; set; }
		public string mb { get; set; }
		public string me { get; set; }
		public string SN2 { get; set; }
		public string displayTitle2 { get; set; }
		public string mb2 { get; set; }
		public string me2 { get; set; }
	}
}
