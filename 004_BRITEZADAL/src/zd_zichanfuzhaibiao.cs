namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_zichanfuzhaibiao
	/// </summary>
	public class zd_zichanfuzhaibiao
	{
		public zd_zichanfuzhaibiao()
		{}
	}
}
