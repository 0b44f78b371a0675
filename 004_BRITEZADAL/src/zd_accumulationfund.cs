namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_accumulationfund
	/// </summary>
	public class zd_accumulationfund
	{
		public zd_accumulationfund()
		{}
	}
}
