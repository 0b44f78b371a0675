/*
 * Holds one sys_region record as plain fields behind get/set properties with no validation, and is
 * marked Serializable for .NET serialization.
 */
using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// sys_region:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class sys_region
	{
		/// <summary>
		/// Leaves every field at its default, which is zero for the ints and null for the strings.
		/// </summary>
		public sys_region()
		{}
		#region Model
		private int _id;
		private string _code;
		private string _name;
		private int _ispass;
		private int _sort;
		private string _pinyin;
		private string _url;
		private int _uc;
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
		public string name
		{
			set{ _name=value;}
			get{return _name;}
		}
		/// <summary>
		/// Reads and writes _ispass, whose name differs in case.
		/// </summary>
		public int isPass
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		public int sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		public string pinyin
		{
			set{ _pinyin=value;}
			get{return _pinyin;}
		}
		public string url
		{
			set{ _url=value;}
			get{return _url;}
		}
		public int UC
		{
			set{ _uc=value;}
			get{return _uc;}
		}
		#endregion Model

	}
}
