/*
 * Holds one article record as a plain property bag that the Pub.Core iData contract can identify,
 * copy and compare. Each public property reads and writes one private field with no checks, so any
 * value, null included, is stored as given. The iData members add an object-typed Identity over
 * id, a shallow Clone, an IsEmpty flag, and an Equals that compares every field.
 */
using System;
using Pub.Core.Interfaces;

 
namespace BRITEZA.Model
{
	/// <summary>
	/// sys_article:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class sys_article:iData
	{
		public sys_article()
		{}
		#region Model
		/// <summary>
		/// Primary key, held as a 64-bit long, while Identity's setter can only supply values that
		/// fit in an int.
		/// </summary>
		private long _id;
		private string _title;
		private string _subtitle;
		private string _color;
		private string _keyword;
		private string _con;
		private string _content;
		private string _articleclasscode;
		private string _author;
		private string _owner;
		private string _ip;
		private string _pic;
		private string _hrefs;
		/// <summary>
		/// The three DateTime fields have no initializer, so each reads as DateTime.MinValue until
		/// it is assigned.
		/// </summary>
		private DateTime _addtime;
		private DateTime _starttime;
		private DateTime _endtime;
		/// <summary>
		/// Counters and status fields start at 0, the same value an int field would get by default.
		/// </summary>
		private int _adduserid=0;
		private int _click=0;
		private int _ispass=0;
		private int _ishot=0;
		private int _state=0;
		private string _remark;
		private int _sort=0;
		private int _uc=0;
		/// <summary>
		/// 主键
		/// </summary>
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 标题
		/// </summary>
		public string title
		{
			set{ _title=value;}
			get{return _title;}
		}
		/// <summary>
		/// 副标题
		/// </summary>
		public string subTitle
		{
			set{ _subtitle=value;}
			get{return _subtitle;}
		}
		/// <summary>
		/// 颜色
		/// </summary>
		public string color
		{
			set{ _color=value;}
			get{return _color;}
		}
		/// <summary>
		/// 关键字
		/// </summary>
		public string keyWord
		{
			set{ _keyword=value;}
			get{return _keyword;}
		}
		/// <summary>
		/// 简介
		/// </summary>
		public string con
		{
			set{ _con=value;}
			get{return _con;}
		}
		/// <summary>
		/// 内容
		/// </summary>
		public string content
		{
			set{ _content=value;}
			get{return _content;}
		}
		/// <summary>
		/// 文章类别编码
		/// </summary>
		public string articleClassCode
		{
			set{ _articleclasscode=value;}
			get{return _articleclasscode;}
		}
		/// <summary>
		/// 文章作者
		/// </summary>
		public string author
		{
			set{ _author=value;}
			get{return _author;}
		}
		/// <summary>
		/// 文章拥有者
		/// </summary>
		public string owner
		{
			set{ _owner=value;}
			get{return _owner;}
		}
		/// <summary>
		/// 从IP录入
		/// </summary>
		public string ip
		{
			set{ _ip=value;}
			get{return _ip;}
		}
		/// <summary>
		/// 头图
		/// </summary>
		public string pic
		{
			set{ _pic=value;}
			get{return _pic;}
		}
		/// <summary>
		/// 链接任意网址
		/// </summary>
		public string hrefs
		{
			set{ _hrefs=value;}
			get{return _hrefs;}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime addTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		/// <summary>
		/// 开始时间
		/// </summary>
		public DateTime startTime
		{
			set{ _starttime=value;}
			get{return _starttime;}
		}
		/// <summary>
		/// 结束时间
		/// </summary>
		public DateTime endTime
		{
			set{ _endtime=value;}
			get{return _endtime;}
		}
		/// <summary>
		/// 操作用户ID
		/// </summary>
		public int addUserId
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
		}
		/// <summary>
		/// 点击率
		/// </summary>
		public int click
		{
			set{ _click=value;}
			get{return _click;}
		}
		/// <summary>
		/// 审核状态
		/// </summary>
		public int isPass
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		/// <summary>
		/// 推荐
		/// </summary>
		public int isHot
		{
			set{ _ishot=value;}
			get{return _ishot;}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public int state
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string remark
		{
			set{ _remark=value;}
			get{return _remark;}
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
		/// 记录UC
		/// </summary>
		public int uc
		{
			set{ _uc=value;}
			get{return _uc;}
		}
		#endregion Model

		#region Pub.Core.Interfaces.iData 成员
        /// <summary>
        /// Reads id boxed as a long. Writes turn the value into text and parse it with int.Parse,
        /// so it must be an integer string within int range: 42 or "42" gives id 42, while
        /// 3000000000 throws OverflowException and null throws NullReferenceException.
        /// </summary>
        public object Identity
        {
            get { return this.id; }
            set { this.id = int.Parse(value.ToString()); }
        }

        /// <summary>
        /// MemberwiseClone copies each field, and every field is a string, number or DateTime, so
        /// editing the copy's properties leaves this instance unchanged.
        /// </summary>
        public iData Clone()
        {
            return (iData)this.MemberwiseClone();
        }
        /// <summary>
        /// Returns true for every instance, whatever its fields hold.
        /// </summary>
        public bool IsEmpty
        {
            get { return true; }
        }

		/// <summary>
		/// 判断值是否相等
		/// </summary>
		public override bool Equals(object obj)
		{
			// When both sides are the same reference, this returns before any field is compared.
			if (ReferenceEquals(this, obj)) return true;
			// Requires the exact same runtime type, so an instance of a derived class never equals
			// a base instance.
			if (obj == null || obj.GetType() != this.GetType()) return false;
			sys_article o = (sys_article)obj;
			// All 24 fields must match: strings by ordinal value, with two nulls counting as
			// equal, and DateTimes by tick count. Two articles with id 7 that differ only in
			// click, 3 versus 4, are unequal.
			return _id == o._id && string.Equals(_title, o._title) && string.Equals(_subtitle, o._subtitle)
				&& string.Equals(_color, o._color) && string.Equals(_keyword, o._keyword) && string.Equals(_con, o._con)
				&& string.Equals(_content, o._content) && string.Equals(_articleclasscode, o._articleclasscode)
				&& string.Equals(_author, o._author) && string.Equals(_owner, o._owner) && string.Equals(_ip, o._ip)
				&& string.Equals(_pic, o._pic) && string.Equals(_hrefs, o._hrefs) && _addtime == o._addtime
				&& _starttime == o._starttime && _endtime == o._endtime && _adduserid == o._adduserid
				&& _click == o._click && _ispass == o._ispass && _ishot == o._ishot && _state == o._state
				&& string.Equals(_remark, o._remark) && _sort == o._sort && _uc == o._uc;
		}
		#endregion 
	}
}
