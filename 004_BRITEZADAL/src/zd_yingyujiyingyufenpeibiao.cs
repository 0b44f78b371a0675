/*
 * Holds no members besides its empty constructor, so an instance carries no state.
 */
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_yingyujiyingyufenpeibiao
	/// </summary>
	public class zd_yingyujiyingyufenpeibiao
	{
		public zd_yingyujiyingyufenpeibiao()
		{}
	}
}
