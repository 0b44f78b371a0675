using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// zd_donate_person:捐赠成员, zd_finance_person with the donation's code
	/// </summary>
	[Serializable]
	public class zd_donate_person : zd_finance_person
	{
		private string _donatecode;
		/// <summary>
		/// 捐赠编码
		/// </summary>
		public string donateCode
		{
			set{ _donatecode=value;}
			get{return _donatecode;}
		}
	}
}
