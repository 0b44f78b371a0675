/*
 * Holds one record as private fields behind get/set properties: a long id, a title and subTitle,
 * sixteen decimals m1 to m16, four each of string, decimal and int slots (s to s3, d to d3, i to
 * i3), two dates and int fields such as state, sort and uc. Around them it implements the iData
 * members the same way as the group model: Identity reaches the key through the class's string
 * indexer, IsEmpty tests for a zero id, Clone copies the fields shallowly, and Equals compares two
 * records by Identity alone.
 */
using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// Model:zd_hf_shouru
	/// </summary>
	[Serializable]
	public partial class zd_hf_shouru:Pub.Core.Interfaces.iData
	{
		#region Constructors
		/// <summary>
		/// Every field starts at its default, so m1 to m16 and d to d3 are 0m, the strings are null
		/// and billDate and addTime are DateTime.MinValue; such an instance reports IsEmpty as
		/// true.
		/// </summary>
		public zd_hf_shouru() { }
		#endregion
		#region Model
		/// <summary>
		/// The key is a long here rather than an int, so ids beyond int.MaxValue fit; IsEmpty tests
		/// this field directly.
		/// </summary>
		private long _id;
		private string _title;
		private string _subtitle;
		/// <summary>
		/// Sixteen decimal fields, m1 to m16, each exposed one to one by the property of the same
		/// number; decimal keeps base-ten values exact, so 0.1m + 0.2m is exactly 0.3m.
		/// </summary>
		private decimal _m1;
		private decimal _m2;
		private decimal _m3;
		private decimal _m4;
		private decimal _m5;
		private decimal _m6;
		private decimal _m7;
		private decimal _m8;
		private decimal _m9;
		private decimal _m10;
		private decimal _m11;
		private decimal _m12;
		private decimal _m13;
		private decimal _m14;
		private decimal _m15;
		private decimal _m16;
		/// <summary>
		/// Four string slots; they default to null rather than to an empty string, so readers that
		/// format them need to handle null.
		/// </summary>
		private string _s;
		private string _s1;
		private string _s2;
		private string _s3;
		private decimal _d;
		private decimal _d1;
		private decimal _d2;
		private decimal _d3;
		private int _i;
		private int _i1;
		private int _i2;
		private int _i3;
		/// <summary>
		/// billDate and addTime are separate DateTime values; unset, each holds DateTime.MinValue
		/// rather than null, since DateTime is a value type.
		/// </summary>
		private DateTime _billdate;
		private DateTime _addtime;
		private int _adduserid;
		private int _click;
		private int _ispass;
		private int _state;
		private string _remark;
		private int _sort;
		private int _uc;
		/// <summary>
		/// 
		/// </summary>
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string title
		{
			set{ _title=value;}
			get{return _title;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string subTitle
		{
			set{ _subtitle=value;}
			get{return _subtitle;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m1
		{
			set{ _m1=value;}
			get{return _m1;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m2
		{
			set{ _m2=value;}
			get{return _m2;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m3
		{
			set{ _m3=value;}
			get{return _m3;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m4
		{
			set{ _m4=value;}
			get{return _m4;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m5
		{
			set{ _m5=value;}
			get{return _m5;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m6
		{
			set{ _m6=value;}
			get{return _m6;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m7
		{
			set{ _m7=value;}
			get{return _m7;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m8
		{
			set{ _m8=value;}
			get{return _m8;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m9
		{
			set{ _m9=value;}
			get{return _m9;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m10
		{
			set{ _m10=value;}
			get{return _m10;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m11
		{
			set{ _m11=value;}
			get{return _m11;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m12
		{
			set{ _m12=value;}
			get{return _m12;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m13
		{
			set{ _m13=value;}
			get{return _m13;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m14
		{
			set{ _m14=value;}
			get{return _m14;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m15
		{
			set{ _m15=value;}
			get{return _m15;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal m16
		{
			set{ _m16=value;}
			get{return _m16;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string s
		{
			set{ _s=value;}
			get{return _s;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string s1
		{
			set{ _s1=value;}
			get{return _s1;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string s2
		{
			set{ _s2=value;}
			get{return _s2;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string s3
		{
			set{ _s3=value;}
			get{return _s3;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal d
		{
			set{ _d=value;}
			get{return _d;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal d1
		{
			set{ _d1=value;}
			get{return _d1;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal d2
		{
			set{ _d2=value;}
			get{return _d2;}
		}
		/// <summary>
		/// 
		/// </summary>
		public decimal d3
		{
			set{ _d3=value;}
			get{return _d3;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int i
		{
			set{ _i=value;}
			get{return _i;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int i1
		{
			set{ _i1=value;}
			get{return _i1;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int i2
		{
			set{ _i2=value;}
			get{return _i2;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int i3
		{
			set{ _i3=value;}
			get{return _i3;}
		}
		/// <summary>
		/// 
		/// </summary>
		public DateTime billDate
		{
			set{ _billdate=value;}
			get{return _billdate;}
		}
		/// <summary>
		/// 
		/// </summary>
		public DateTime addTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int addUserId
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int click
		{
			set{ _click=value;}
			get{return _click;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int isPass
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int state
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int uc
		{
			set{ _uc=value;}
			get{return _uc;}
		}
		#endregion Model

		#region 弱类型代码

        #region 属性
        /// <summary>
        /// 根据编号Id查询或設置此主键
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public object Identity
        {
            // Reads and writes through the indexer by the name "id" instead of the _id field,
            // hence the object type; XmlIgnore keeps XmlSerializer from writing it beside id.
            get { return this["id"]; }
            set { this["id"] = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 克隆当前对象的副本
        /// </summary>
        /// <returns></returns>
        public Pub.Core.Interfaces.iData Clone()
        {
            // MemberwiseClone copies all forty fields; they are numbers, strings and DateTime
            // values, so the copy shares only immutable strings and edits to it do not reach the
            // original.
            return (zd_hf_shouru)this.MemberwiseClone();
        }

        /// <summary>
        /// 是否为空对象
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsEmpty
        {
            // The long id is compared with the int literal 0, which is widened to long; id 0 gives
            // true, and any other value, 12 or -1 alike, gives false.
            get
            {
                //可依据主键判断是否为空对象
                return (this.id == 0) ? true : false;
            }
        }

        public override bool Equals(object obj)
        {
            zd_hf_shouru other = obj as zd_hf_shouru;
            // A null argument or an object of another type gives false; otherwise two instances
            // are equal when their Identity values are, whatever their other thirty-nine fields
            // hold.
            return other == null ? false : this.Identity.Equals(other.Identity);
        }
        #endregion
        #endregion
	}
}
