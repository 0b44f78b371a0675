/*
 * Models an item class row (id, code, name, isPass) that implements iData, where Identity maps to
 * id and an id of zero means the row is empty.
 */
using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// zd_itemClass:项目分类
	/// </summary>
	[Serializable]
	public class zd_itemClass : Pub.Core.Interfaces.iData
	{
		public zd_itemClass()
		{}
		#region Model
		private int _id;
		private string _code;
		private string _name;
		/// <summary>
		/// A new instance starts with isPass set to 1, while the other fields keep their type
		/// defaults.
		/// </summary>
		private int _ispass=1;
		/// <summary>
		/// 自增ID
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 分类编码
		/// </summary>
		public string code
		{
			set{ _code=value;}
			get{return _code;}
		}
		/// <summary>
		/// 分类名称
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
		#endregion Model
			#region iData
		public object Identity
		{
			get { return _id; }
			// Convert.ToInt32 turns null into 0, which makes IsEmpty true; a non-numeric string
			// throws.
			set { _id = Convert.ToInt32(value); }
		}
		public Pub.Core.Interfaces.iData Clone()
		{
			// The copy is shallow, but every field is an int or a string, so nothing mutable is
			// shared.
			return (Pub.Core.Interfaces.iData)this.MemberwiseClone();
		}
		public bool IsEmpty
		{
			get { return _id == 0; }
		}
		#endregion
	}
}
