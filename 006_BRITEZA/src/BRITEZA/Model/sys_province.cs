/*
 * Carries one province row as plain fields behind get/set properties, with no validation and no
 * equality or emptiness logic of its own.
 */
using System;

namespace BRITEZA.Model
{
	/// <summary>
	/// sys_province:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class sys_province
	{
		public sys_province()
		{}
		#region Model
		private int _id;
		private string _code;
		private string _name;
		/// <summary>
		/// _ispass and _uc start at 1 rather than 0, so a new instance already reads 1 from isPass
		/// and UC until a caller overwrites them.
		/// </summary>
		private int _ispass=1;
		private int _sort=0;
		/// <summary>
		/// regionId is a string, unlike the int id, so it is stored exactly as given, with no
		/// numeric conversion.
		/// </summary>
		private string _regionid;
		private string _pinyin;
		private string _url;
		private int _uc=1;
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
		/// 地区名称
		/// </summary>
		public string name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public int isPass
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		/// <summary>
		/// 区域ID
		/// </summary>
		public string regionId
		{
			set{ _regionid=value;}
			get{return _regionid;}
		}
		/// <summary>
		/// 拼音
		/// </summary>
		public string pinyin
		{
			set{ _pinyin=value;}
			get{return _pinyin;}
		}
		/// <summary>
		/// 链接
		/// </summary>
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
