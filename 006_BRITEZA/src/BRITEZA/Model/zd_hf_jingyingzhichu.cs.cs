/*
 * Holds one record: a long key, a title and subtitle, sixteen decimal amounts m1 to m16,
 * general-purpose string, decimal and int slots, a bill date and record-keeping fields such as
 * creator, state, sort and remark. There is no constructor, so until they are set the strings are
 * null, the numbers are 0 and the dates are DateTime.MinValue. Identity and IsEmpty both read the
 * same key. Clone and Equals each handle the fields one by one, so a new column has to be added to
 * both, or copies will lose it and comparisons will ignore it.
 */
using System;
using Pub.Core.Interfaces;
using GalnoVia.Common;
namespace BRITEZA.Model
{
	/// <summary>
	/// zd_hf_jingyingzhichu:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_hf_jingyingzhichu:iData
	{
		#region 成员变量
		/// <summary>
		/// Key of the record; Identity reads and writes this same field. Its default of 0 is what
		/// makes IsEmpty return true.
		/// </summary>
		private 	long _id;
		private 	string _title;
		private 	string _subtitle;
		/// <summary>
		/// m1 to m16 are copied one by one in Clone and compared one by one in Equals; nothing here
		/// adds them up or checks them against each other.
		/// </summary>
		private 	decimal _m1;
		private 	decimal _m2;
		private 	decimal _m3;
		private 	decimal _m4;
		private 	decimal _m5;
		private 	decimal _m6;
		private 	decimal _m7;
		private 	decimal _m8;
		private 	decimal _m9;
		private 	decimal _m10;
		private 	decimal _m11;
		private 	decimal _m12;
		private 	decimal _m13;
		private 	decimal _m14;
		private 	decimal _m15;
		private 	decimal _m16;
		/// <summary>
		/// The string slots default to null. Equals compares them with string !=, which compares by
		/// value and treats two nulls as equal, so an unset field and "" count as different.
		/// </summary>
		private 	string _s;
		private 	string _s1;
		private 	string _s2;
		private 	string _s3;
		private 	decimal _d;
		private 	decimal _d1;
		private 	decimal _d2;
		private 	decimal _d3;
		private 	int _i;
		private 	int _i1;
		private 	int _i2;
		private 	int _i3;
		/// <summary>
		/// Both dates start at DateTime.MinValue until assigned. Equals compares them with !=,
		/// which looks at ticks only, so the same instant stored with a different DateTimeKind
		/// still counts as equal.
		/// </summary>
		private 	DateTime _billdate;
		private 	DateTime _addtime;
		private 	int _adduserid;
		private 	int _click;
		private 	int _ispass;
		private 	int _state;
		private 	string _remark;
		private 	int _sort;
		private 	int _uc;
		#endregion
		#region 属性定义
		public long id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		public string title
		{
			get{ return _title; }
			set{ _title = value; }
		}
		public string subTitle
		{
			get{ return _subtitle; }
			set{ _subtitle = value; }
		}
		public decimal m1
		{
			get{ return _m1; }
			set{ _m1 = value; }
		}
		public decimal m2
		{
			get{ return _m2; }
			set{ _m2 = value; }
		}
		public decimal m3
		{
			get{ return _m3; }
			set{ _m3 = value; }
		}
		public decimal m4
		{
			get{ return _m4; }
			set{ _m4 = value; }
		}
		public decimal m5
		{
			get{ return _m5; }
			set{ _m5 = value; }
		}
		public decimal m6
		{
			get{ return _m6; }
			set{ _m6 = value; }
		}
		public decimal m7
		{
			get{ return _m7; }
			set{ _m7 = value; }
		}
		public decimal m8
		{
			get{ return _m8; }
			set{ _m8 = value; }
		}
		public decimal m9
		{
			get{ return _m9; }
			set{ _m9 = value; }
		}
		public decimal m10
		{
			get{ return _m10; }
			set{ _m10 = value; }
		}
		public decimal m11
		{
			get{ return _m11; }
			set{ _m11 = value; }
		}
		public decimal m12
		{
			get{ return _m12; }
			set{ _m12 = value; }
		}
		public decimal m13
		{
			get{ return _m13; }
			set{ _m13 = value; }
		}
		public decimal m14
		{
			get{ return _m14; }
			set{ _m14 = value; }
		}
		public decimal m15
		{
			get{ return _m15; }
			set{ _m15 = value; }
		}
		public decimal m16
		{
			get{ return _m16; }
			set{ _m16 = value; }
		}
		public string s
		{
			get{ return _s; }
			set{ _s = value; }
		}
		public string s1
		{
			get{ return _s1; }
			set{ _s1 = value; }
		}
		public string s2
		{
			get{ return _s2; }
			set{ _s2 = value; }
		}
		public string s3
		{
			get{ return _s3; }
			set{ _s3 = value; }
		}
		public decimal d
		{
			get{ return _d; }
			set{ _d = value; }
		}
		public decimal d1
		{
			get{ return _d1; }
			set{ _d1 = value; }
		}
		public decimal d2
		{
			get{ return _d2; }
			set{ _d2 = value; }
		}
		public decimal d3
		{
			get{ return _d3; }
			set{ _d3 = value; }
		}
		public int i
		{
			get{ return _i; }
			set{ _i = value; }
		}
		public int i1
		{
			get{ return _i1; }
			set{ _i1 = value; }
		}
		public int i2
		{
			get{ return _i2; }
			set{ _i2 = value; }
		}
		public int i3
		{
			get{ return _i3; }
			set{ _i3 = value; }
		}
		public DateTime billDate
		{
			get{ return _billdate; }
			set{ _billdate = value; }
		}
		public DateTime addTime
		{
			get{ return _addtime; }
			set{ _addtime = value; }
		}
		public int addUserId
		{
			get{ return _adduserid; }
			set{ _adduserid = value; }
		}
		public int click
		{
			get{ return _click; }
			set{ _click = value; }
		}
		public int isPass
		{
			get{ return _ispass; }
			set{ _ispass = value; }
		}
		public int state
		{
			get{ return _state; }
			set{ _state = value; }
		}
		public string remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		public int sort
		{
			get{ return _sort; }
			set{ _sort = value; }
		}
		public int uc
		{
			get{ return _uc; }
			set{ _uc = value; }
		}
		/// <summary>
		/// 主键标识
		/// </summary>
		public object Identity
		{
			// Returns the long key boxed as an object, so callers must unbox it as long; unboxing
			// it as int throws.
			get{ return _id; }
			// Convert.ToInt64 accepts any numeric type or numeric string, turns null into 0 and
			// throws on text that is not a number or is out of range. For example, "15" sets _id
			// to 15.
			set{ _id = Convert.ToInt64(value); }
		}
		#endregion
		#region CloneObject
		/// <summary>
		/// Clone方法和属性
		/// </summary>
		public iData Clone() 
		{
			// Makes a new instance and copies each of the 40 properties. Strings are shared by
			// reference, which is harmless because strings are immutable. The result is typed as
			// iData, so callers cast it back to use the fields.
			zd_hf_jingyingzhichu obj = new zd_hf_jingyingzhichu();
			obj.id=this.id;
			obj.title=this.title;
			obj.subTitle=this.subTitle;
			obj.m1=this.m1;
			obj.m2=this.m2;
			obj.m3=this.m3;
			obj.m4=this.m4;
			obj.m5=this.m5;
			obj.m6=this.m6;
			obj.m7=this.m7;
			obj.m8=this.m8;
			obj.m9=this.m9;
			obj.m10=this.m10;
			obj.m11=this.m11;
			obj.m12=this.m12;
			obj.m13=this.m13;
			obj.m14=this.m14;
			obj.m15=this.m15;
			obj.m16=this.m16;
			obj.s=this.s;
			obj.s1=this.s1;
			obj.s2=this.s2;
			obj.s3=this.s3;
			obj.d=this.d;
			obj.d1=this.d1;
			obj.d2=this.d2;
			obj.d3=this.d3;
			obj.i=this.i;
			obj.i1=this.i1;
			obj.i2=this.i2;
			obj.i3=this.i3;
			obj.billDate=this.billDate;
			obj.addTime=this.addTime;
			obj.addUserId=this.addUserId;
			obj.click=this.click;
			obj.isPass=this.isPass;
			obj.state=this.state;
			obj.remark=this.remark;
			obj.sort=this.sort;
			obj.uc=this.uc;
			return obj;
		}
		#endregion
		#region 数据效验
		/// <summary>
		/// 只读属性：数据是否为空状态
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				// Emptiness rests only on the key. A record with a title and amounts filled in but
				// an id still at 0 reports as empty.
				if (this._id==0){return true;} 
				return false;
			}
		}
		/// <summary>
		/// 对象是否相等
		/// </summary>
		public override bool Equals(Object obj)  
		{
			if(obj==null)  
				return false;  
			// The as-cast gives null for objects of any other type, so those are rejected here
			// without an exception.
			BRITEZA.Model.zd_hf_jingyingzhichu temp=obj as BRITEZA.Model.zd_hf_jingyingzhichu; 
			// Requiring exactly the same runtime type also rejects subclasses, so a.Equals(b) and
			// b.Equals(a) give the same answer.
			if( temp==null || this.GetType()!=temp.GetType())  
				return false;  
			// Fields are checked in declaration order and the first difference returns false. For
			// example, two records with the same id but m3 of 10.0 and 10.5 fail at the m3 check.
			if( this._id!=temp._id){return false;} 
			if( this._title!=temp._title){return false;} 
			if( this._subtitle!=temp._subtitle){return false;} 
			if( this._m1!=temp._m1){return false;} 
			if( this._m2!=temp._m2){return false;} 
			if( this._m3!=temp._m3){return false;} 
			if( this._m4!=temp._m4){return false;} 
			if( this._m5!=temp._m5){return false;} 
			if( this._m6!=temp._m6){return false;} 
			if( this._m7!=temp._m7){return false;} 
			if( this._m8!=temp._m8){return false;} 
			if( this._m9!=temp._m9){return false;} 
			if( this._m10!=temp._m10){return false;} 
			if( this._m11!=temp._m11){return false;} 
			if( this._m12!=temp._m12){return false;} 
			if( this._m13!=temp._m13){return false;} 
			if( this._m14!=temp._m14){return false;} 
			if( this._m15!=temp._m15){return false;} 
			if( this._m16!=temp._m16){return false;} 
			if( this._s!=temp._s){return false;} 
			if( this._s1!=temp._s1){return false;} 
			if( this._s2!=temp._s2){return false;} 
			if( this._s3!=temp._s3){return false;} 
			if( this._d!=temp._d){return false;} 
			if( this._d1!=temp._d1){return false;} 
			if( this._d2!=temp._d2){return false;} 
			if( this._d3!=temp._d3){return false;} 
			if( this._i!=temp._i){return false;} 
			if( this._i1!=temp._i1){return false;} 
			if( this._i2!=temp._i2){return false;} 
			if( this._i3!=temp._i3){return false;} 
			if( this._billdate!=temp._billdate){return false;} 
			if( this._addtime!=temp._addtime){return false;} 
			if( this._adduserid!=temp._adduserid){return false;} 
			if( this._click!=temp._click){return false;} 
			if( this._ispass!=temp._ispass){return false;} 
			if( this._state!=temp._state){return false;} 
			if( this._remark!=temp._remark){return false;} 
			if( this._sort!=temp._sort){return false;} 
			if( this._uc!=temp._uc){return false;} 
			// Reached only when all 40 fields match.
			return true;
		}
		#endregion
	}
}
