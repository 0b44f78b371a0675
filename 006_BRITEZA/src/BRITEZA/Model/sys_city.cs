using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// sys_city:城市, keyed by code like sys_province
	/// </summary>
	[Serializable]
	public class sys_city
	{
		public sys_city()
		{}
		#region Model
		private int _id;
		private string _code;
		private string _name;
		private string _provincecode;
		/// <summary>
		/// 自增ID
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string code
		{
			set{ _code=value;}
			get{return _code;}
		}
		/// <summary>
		/// 城市名称
		/// </summary>
		public string name
		{
			set{ _name=value;}
			get{return _name;}
		}
		/// <summary>
		/// 省份编码
		/// </summary>
		public string provinceCode
		{
			set{ _provincecode=value;}
			get{return _provincecode;}
		}
		#endregion Model
	}
}
