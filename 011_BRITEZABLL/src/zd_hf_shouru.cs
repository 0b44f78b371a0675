namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务逻辑类zd_hf_shouru (经营收入)
	/// </summary>
	public class zd_hf_shouru
	{
		public zd_hf_shouru()
		{ }
	}
}
