/*
 * Holds one town row as five plain fields behind upper-case get/set properties, without validation
 * or comparison logic.
 */
using System;

namespace BRITEZA.Model
{
	/// <summary>
	/// sys_town2:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class sys_town2
	{
		public sys_town2()
		{}
		#region Model
		private int _id;
		private string _code;
		private string _town;
		/// <summary>
		/// _ispass starts at 1, so ISPASS reads 1 on a new instance until it is set.
		/// </summary>
		private int _ispass=1;
		private int _sort=0;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string CODE
		{
			set{ _code=value;}
			get{return _code;}
		}
		public string TOWN
		{
			set{ _town=value;}
			get{return _town;}
		}
		public int ISPASS
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		public int SORT
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		#endregion Model

	}
}
