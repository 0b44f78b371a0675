using System;using Pub.Core;using Pub.Core.Interfaces;namespace BRITEZA.Model{
	/// <summary>
	/// 档案:项目档案
	/// </summary>
	[Serializable]
	public class zd_item:
	iData
	{
		#region 构造函数
		/// <summary>
		/// The only constructor, and it sets nothing. price starts at 0, and both addTime and
		/// billDate start at DateTime.MinValue until assigned.
		/// </summary>
		public zd_item()	{
		}
		#endregion

		#region 属性
		private int _id;
		/// <summary>
		/// 编号
		/// </summary>
		public int id{
			get{ return _id; }
			set{ _id = value; }
		}

		private string _itemcode;
		/// <summary>
		/// 项目编号
		/// </summary>
		public string itemCode{
			get{ return _itemcode; }
			set{ _itemcode = value; }
		}

		private string _itemname;
		/// <summary>
		/// 项目名称
		/// </summary>
		public string itemName{
			get{ return _itemname; }
			set{ _itemname = value; }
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

		private string _itemclasscode;
		/// <summary>
		/// 项目类别
		/// </summary>
		public string itemClassCode{
			get{ return _itemclasscode; }
			set{ _itemclasscode = value; }
		}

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

		private DateTime _billDate;
		/// <summary>
		/// 单据日期
		/// </summary>
		public DateTime billDate{
			get{ return _billDate; }
			set{ _billDate = value; }
		}

		/// <summary>
		/// A decimal, so an amount such as 12.30 keeps its exact value with no binary rounding.
		/// </summary>
		private decimal _price;
		/// <summary>
		/// 默认单价
		/// </summary>
		public decimal price{
			get{ return _price; }
			set{ _price = value; }
		}

		private string _danwei;
		/// <summary>
		/// 单位
		/// </summary>
		public string danWei{
			get{ return _danwei; }
			set{ _danwei = value; }
		}

		private string _guige;
		/// <summary>
		/// 规格
		/// </summary>
		public string guiGe{
			get{ return _guige; }
			set{ _guige = value; }
		}

		/// <summary>
		/// A plain string. This class does not parse or check its content.
		/// </summary>
		private string _extendedfields;
		/// <summary>
		/// 扩展属性
		/// </summary>
		public string extendedfields{
			get{ return _extendedfields; }
			set{ _extendedfields = value; }
		}
		#endregion

		#region iData 成员
		/// <summary>
		/// The setter unboxes with (int). Passing a boxed long such as 7L throws
		/// InvalidCastException even though the number fits, and null throws
		/// NullReferenceException.
		/// </summary>
		public object Identity{
			get{ return _id; }set{ _id = (int)value; }
		}

		/// <summary>
		/// The copy is shallow, but all fields are value types or strings, so changing price or
		/// guiGe on the copy leaves the source unchanged. The copy keeps the same id, so it Equals
		/// the source.
		/// </summary>
		public iData Clone() {
			return (zd_item)this.MemberwiseClone();
		}

		/// <summary>
		/// Always false; a zd_item is never reported as empty.
		/// </summary>
		public bool IsEmpty {
			get{ return false; }
		}

		/// <summary>
		/// Items are equal when their ids match, even if code, name, price or the other fields
		/// differ.
		/// </summary>
		public override bool Equals(object obj) {
			if(this == obj) { return true; }
			zd_item temp = obj as zd_item;
			if(temp == null) { return false; }
			// The static object.Equals compares the two boxed int values, for example 3 and 3 give
			// true.
			return Equals(this.id, temp.id);
		}

		/// <summary>
		/// Hash code from id, consistent with Equals.
		/// </summary>
		public override int GetHashCode() {
			return this.id.GetHashCode();
		}
		#endregion
	}
}
