using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// sys_account:帐套信息(系统库), the same table as zd_account
	/// </summary>
	[Serializable]
	public class sys_account : zd_account
	{
	}
}
