/*
 * Carries one digest record as a serializable object that shared code can handle through the iData
 * interface. Plain properties store and return their backing fields unchanged. The iData members
 * treat _id as the record's identity: Identity reads and writes it as an object, IsEmpty reports
 * an unassigned id, Equals compares by type and id, and Clone makes a shallow copy.
 */
using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
	[Serializable]
	public class zd_gl_digest : iData
	{
		private int    _id;
		private string _digestcode;
		private string _digestname;
		private string _digestname2;
		private string _py;
		private string _mnemonic;
		private int    _adduserid;
		private int    _ispass;
		private int    _state;
		private int    _sort;
		private int    _uc;
		private string _remark;
		private DateTime _addtime;
		
		
		/// <summary>
		/// 自动编号
		/// </summary>
		public int id
		{
			set { _id = value; }
			get { return _id; }
		}
		#region 扩展属性
		/// <summary>
		/// DigestCode  
		/// </summary>
		public string digestCode
		{
			set { _digestcode = value; }
			get { return _digestcode; }
		}
		/// <summary>
		/// DigestName  
		/// </summary>
		public string digestName
		{
			set { _digestname = value; }
			get { return _digestname; }
		}
		/// <summary>
		/// DigestName2  
		/// </summary>
		public string digestName2
		{
			set { _digestname2 = value; }
			get { return _digestname2; }
		}
		/// <summary>
		/// Py  
		/// </summary>
		public string py
		{
			set { _py = value; }
			get { return _py; }
		}
		/// <summary>
		/// Mnemonic  
		/// </summary>
		public string mnemonic
		{
			set { _mnemonic = value; }
			get { return _mnemonic; }
		}
		/// <summary>
		/// AddUserId  
		/// </summary>
		public int addUserId
		{
			set { _adduserid = value; }
			get { return _adduserid; }
		}
		/// <summary>
		/// IsPass  
		/// </summary>
		public int isPass
		{
			set { _ispass = value; }
			get { return _ispass; }
		}
		/// <summary>
		/// State  
		/// </summary>
		public int state
		{
			set { _state = value; }
			get { return _state; }
		}
		/// <summary>
		/// Sort  
		/// </summary>
		public int sort
		{
			set { _sort = value; }
			get { return _sort; }
		}
		/// <summary>
		/// Uc  
		/// </summary>
		public int uc
		{
			set { _uc = value; }
			get { return _uc; }
		}
		/// <summary>
		/// Remark  
		/// </summary>
		public string remark
		{
			set { _remark = value; }
			get { return _remark; }
		}
		/// <summary>
		/// AddTime  
		/// </summary>
		public DateTime addTime
		{
			set { _addtime = value; }
			get { return _addtime; }
		}
		#endregion
		
		#region IData 成员
		public object Identity
		{
			get { return _id; }
			// Unboxing needs a boxed int: a boxed long or another type throws
			// InvalidCastException, and null throws NullReferenceException.
			set { _id = (int)value; }
		}
		
		public iData Clone()
		{
			// MemberwiseClone copies each field; the strings are shared references but cannot
			// change in place, so edits to the copy leave the source untouched.
			return (iData)MemberwiseClone();
		}
		
		public bool IsEmpty
		{
			get
			{
				// A new instance has _id 0, so it counts as empty until an id is assigned.
				return (
					0 == _id 
				);
			}
		}

		public override bool Equals(object obj)
		{
			iData dobj = (obj as iData);
			if (null == dobj) { return false; }
			// Exact type comparison makes a subclass instance with the same id unequal, and it
			// guarantees the cast to zd_gl_digest below succeeds.
			if (GetType() != dobj.GetType())
				return false;
			if ((_id != ((zd_gl_digest)dobj)._id))
				return false;
			return true;
		}
		#endregion
	}
}
