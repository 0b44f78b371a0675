/*
 * Represents one sign record, with code, word, name, py and mnemonic text plus status and audit
 * values, as a serializable object usable through the iData interface. Its identity is _id alone:
 * Identity exposes it boxed, IsEmpty tests it against zero, and Equals matches objects of the same
 * exact type and id. Clone returns a field-by-field copy, so changing the copy's properties does
 * not affect the original.
 */
using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
	[Serializable]
	public class zd_signs : iData
	{
		private int    _id;
		private string _signcode;
		private string _signword;
		private string _signname;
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
		/// SignCode  
		/// </summary>
		public string signCode
		{
			set { _signcode = value; }
			get { return _signcode; }
		}
		/// <summary>
		/// SignWord  
		/// </summary>
		public string signWord
		{
			set { _signword = value; }
			get { return _signword; }
		}
		/// <summary>
		/// SignName  
		/// </summary>
		public string signName
		{
			set { _signname = value; }
			get { return _signname; }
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
			// The incoming object must be a boxed int; any other boxed type throws
			// InvalidCastException, and null throws NullReferenceException.
			set { _id = (int)value; }
		}
		
		public iData Clone()
		{
			// Shallow copy: value fields are duplicated and string references are shared, which is
			// harmless because strings are immutable.
			return (iData)MemberwiseClone();
		}
		
		public bool IsEmpty
		{
			get
			{
				// Zero is the int default, so any instance whose id has not been set reports
				// empty.
				return (
					0 == _id 
				);
			}
		}

		/// <summary>
		/// Only the id decides equality: two zd_signs with id 7 but different signName values
		/// compare equal, while id 7 and id 8 do not.
		/// </summary>
		public override bool Equals(object obj)
		{
			iData dobj = (obj as iData);
			// A null argument or one that does not implement iData returns false instead of
			// throwing.
			if (null == dobj) { return false; }
			if (GetType() != dobj.GetType())
				return false;
			// The earlier GetType check ensures this cast cannot fail.
			if ((_id != ((zd_signs)dobj)._id))
				return false;
			return true;
		}
		#endregion
	}
}
