using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// sys_userTable:用户数据表(系统库), the same table as zd_userTable
	/// </summary>
	[Serializable]
	public class sys_userTable : zd_userTable
	{
	}
}
