using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// zd_person_amount:成员金额, the same columns as zd_person_trade
	/// </summary>
	[Serializable]
	public class zd_person_amount : zd_person_trade
	{
	}
}
