/*
 * Stores one trading-partner record as plain properties: codes, names, contact, banking and tax
 * details, plus status, sort and audit fields. Through iData it exposes the int id as Identity,
 * copies itself shallowly and compares by id alone. Callers that match vendors or keep them in
 * collections therefore treat two objects with the same id as one vendor, whatever their other
 * fields hold.
 */
using System;using Pub.Core;using Pub.Core.Interfaces;namespace BRITEZA.Model{
	/// <summary>
	/// 往来单位
	/// </summary>
	[Serializable]
	public class zd_vendor:
	iData
	{
		#region 构造函数
		public zd_vendor()	{
		}
		#endregion

		#region 属性
		/// <summary>
		/// The int key that Identity and Equals read. vendorCode below is a separate string code.
		/// </summary>
		private int _id;
		/// <summary>
		/// 编号
		/// </summary>
		public int id{
			get{ return _id; }
			set{ _id = value; }
		}

		private string _vendorcode;
		/// <summary>
		/// 编号
		/// </summary>
		public string vendorCode{
			get{ return _vendorcode; }
			set{ _vendorcode = value; }
		}

		private string _vendorname;
		/// <summary>
		/// 名称
		/// </summary>
		public string vendorName{
			get{ return _vendorname; }
			set{ _vendorname = value; }
		}

		private string _vendorname2;
		/// <summary>
		/// 简称
		/// </summary>
		public string vendorName2{
			get{ return _vendorname2; }
			set{ _vendorname2 = value; }
		}

		private string _py;
		/// <summary>
		/// 拼音
		/// </summary>
		public string py{
			get{ return _py; }
			set{ _py = value; }
		}

		private string _mnemonic;
		/// <summary>
		/// 助记符
		/// </summary>
		public string mnemonic{
			get{ return _mnemonic; }
			set{ _mnemonic = value; }
		}

		/// <summary>
		/// If never set, birthday stays DateTime.MinValue rather than null, so a missing founding
		/// date cannot be told apart from that value.
		/// </summary>
		private DateTime _birthday;
		/// <summary>
		/// 创立日期
		/// </summary>
		public DateTime birthday{
			get{ return _birthday; }
			set{ _birthday = value; }
		}

		private string _postcode;
		/// <summary>
		/// 邮编
		/// </summary>
		public string postcode{
			get{ return _postcode; }
			set{ _postcode = value; }
		}

		private string _taxno;
		/// <summary>
		/// 纳税号
		/// </summary>
		public string taxNO{
			get{ return _taxno; }
			set{ _taxno = value; }
		}

		private string _bank;
		/// <summary>
		/// 开户银行
		/// </summary>
		public string bank{
			get{ return _bank; }
			set{ _bank = value; }
		}

		private string _bankno;
		/// <summary>
		/// 银行账号
		/// </summary>
		public string bankNO{
			get{ return _bankno; }
			set{ _bankno = value; }
		}

		private string _ceo;
		/// <summary>
		/// 法人
		/// </summary>
		public string ceo{
			get{ return _ceo; }
			set{ _ceo = value; }
		}

		private string _person;
		/// <summary>
		/// 联系人
		/// </summary>
		public string person{
			get{ return _person; }
			set{ _person = value; }
		}

		private string _tel;
		/// <summary>
		/// 电话
		/// </summary>
		public string tel{
			get{ return _tel; }
			set{ _tel = value; }
		}

		private string _fax;
		/// <summary>
		/// 传真
		/// </summary>
		public string fax{
			get{ return _fax; }
			set{ _fax = value; }
		}

		private string _pic;
		/// <summary>
		/// 图片
		/// </summary>
		public string pic{
			get{ return _pic; }
			set{ _pic = value; }
		}

		private string _address;
		/// <summary>
		/// 地址
		/// </summary>
		public string address{
			get{ return _address; }
			set{ _address = value; }
		}

		/// <summary>
		/// isPass, state, sort and uc are plain ints with no range checks here. Nothing in this
		/// class increments uc when other properties change.
		/// </summary>
		private int _adduserid;
		/// <summary>
		/// 添加者
		/// </summary>
		public int addUserId{
			get{ return _adduserid; }
			set{ _adduserid = value; }
		}

		private int _ispass;
		/// <summary>
		/// 禁止
		/// </summary>
		public int isPass{
			get{ return _ispass; }
			set{ _ispass = value; }
		}

		private int _state;
		/// <summary>
		/// 状态
		/// </summary>
		public int state{
			get{ return _state; }
			set{ _state = value; }
		}

		private int _sort;
		/// <summary>
		/// 排序
		/// </summary>
		public int sort{
			get{ return _sort; }
			set{ _sort = value; }
		}

		private int _uc;
		/// <summary>
		/// 修改次数
		/// </summary>
		public int uc{
			get{ return _uc; }
			set{ _uc = value; }
		}

		private string _remark;
		/// <summary>
		/// 备注
		/// </summary>
		public string remark{
			get{ return _remark; }
			set{ _remark = value; }
		}

		private DateTime _addtime;
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime addTime{
			get{ return _addtime; }
			set{ _addtime = value; }
		}
		#endregion

		#region iData 成员
		public object Identity{
			// This is an unboxing cast. A boxed int such as 5 sets id to 5. A boxed long such as
			// 5L throws InvalidCastException, and null throws too.
			get{ return _id; }set{ _id = (int)value; }
		}

		public iData Clone() {
			// Shallow copy through MemberwiseClone. All fields are values or immutable strings, so
			// the copy can be edited without touching the original.
			return (zd_vendor)this.MemberwiseClone();
		}

		public bool IsEmpty {
			// Constant false, so IsEmpty cannot be used to spot a blank vendor.
			get{ return false; }
		}

		public override bool Equals(object obj) {
			// The reference check comes first. The as cast then yields null for null or any
			// non-vendor object, giving false. Otherwise both ids are boxed and compared by value;
			// for example, id 7 against id 7 is true.
			if(this == obj) { return true; }
			zd_vendor temp = obj as zd_vendor;
			if(temp == null) { return false; }
			return Equals(this.id, temp.id);
		}
		#endregion
	}
}
