using System;
using System.Data.SqlClient;
using Pub.Core.Interfaces;
namespace BRITEZA.Model
{
	/// <summary>
	/// zd_code:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_code:iData
	{
		#region 成员变量
		private 	int _id;
		/// <summary>
		/// 科目编号
		/// </summary>
		private 	string _codecode;
		/// <summary>
		/// 科目简称
		/// </summary>
		private 	string _codename;
		/// <summary>
		/// 科目全称
		/// </summary>
		private 	string _codefullname;
		/// <summary>
		/// 科目类型
		/// </summary>
		private 	int _tradeid;
		/// <summary>
		/// 科目分类
		/// </summary>
		private 	string _codeclass;
		/// <summary>
		/// 拼音码
		/// </summary>
		private 	string _py;
		/// <summary>
		/// 助记码
		/// </summary>
		private 	string _mnemonic;
		/// <summary>
		/// 科目方向
		/// </summary>
		private 	int _bd;
		/// <summary>
		/// 层次
		/// </summary>
		private 	int _grade;
		/// <summary>
		/// 父科目
		/// </summary>
		private 	string _parentcode;
		/// <summary>
		/// 是否末级
		/// </summary>
		private 	int _isleaf;
		/// <summary>
		/// 是否可选
		/// </summary>
		private 	int _isselect;
		/// <summary>
		/// 日记账
		/// </summary>
		private 	int _isday;
		/// <summary>
		/// 银行账
		/// </summary>
		private 	int _isbank;
		/// <summary>
		/// 科目性质
		/// </summary>
		private 	int _property;
		/// <summary>
		/// 账本类型：0现金，1银行，数字为外币
		/// </summary>
		private 	int _booktype;
		/// <summary>
		/// 计量单位
		/// </summary>
		private 	string _unit;
		/// <summary>
		/// 职员
		/// </summary>
		private 	int _isperson;
		/// <summary>
		/// 客户
		/// </summary>
		private 	int _iscustomer;
		/// <summary>
		/// 单位
		/// </summary>
		private 	int _issuppliers;
		/// <summary>
		/// 项目
		/// </summary>
		private 	int _isitem;
		/// <summary>
		/// 部门
		/// </summary>
		private 	int _isDepartment;
		/// <summary>
		/// 项目类别
		/// </summary>
		private 	string _itemClassCode;
		/// <summary>
		/// 存在下级科目科目
		/// </summary>
		private 	int _issummary;
		/// <summary>
		/// 创建人
		/// </summary>
		private 	int _adduserid;
		/// <summary>
		/// 验证
		/// </summary>
		private 	int _ispass;
		/// <summary>
		/// 状态
		/// </summary>
		private 	int _state;
		/// <summary>
		/// 排序
		/// </summary>
		private 	int _sort;
		/// <summary>
		/// 不能删除
		/// </summary>
		private 	int _uc;
		/// <summary>
		/// 备注
		/// </summary>
		private 	string _remark;
		/// <summary>
		/// 创建时间
		/// </summary>
		private 	DateTime _addtime;
		#endregion
		#region 属性定义
		public int id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		/// <summary>
		/// 科目编号
		/// </summary>
		public string codeCode
		{
			get{ return _codecode; }
			set{ _codecode = value; }
		}
		/// <summary>
		/// 科目简称
		/// </summary>
		public string codeName
		{
			get{ return _codename; }
			set{ _codename = value; }
		}
		/// <summary>
		/// 科目全称
		/// </summary>
		public string codeFullName
		{
			get{ return _codefullname; }
			set{ _codefullname = value; }
		}
		/// <summary>
		/// 科目类型
		/// </summary>
		public int tradeId
		{
			get{ return _tradeid; }
			set{ _tradeid = value; }
		}
		/// <summary>
		/// 科目分类
		/// </summary>
		public string codeClass
		{
			get{ return _codeclass; }
			set{ _codeclass = value; }
		}
		/// <summary>
		/// 拼音码
		/// </summary>
		public string py
		{
			get{ return _py; }
			set{ _py = value; }
		}
		/// <summary>
		/// 助记码
		/// </summary>
		public string mnemonic
		{
			get{ return _mnemonic; }
			set{ _mnemonic = value; }
		}
		/// <summary>
		/// 科目方向
		/// </summary>
		public int bd
		{
			get{ return _bd; }
			set{ _bd = value; }
		}
		/// <summary>
		/// 层次
		/// </summary>
		public int grade
		{
			get{ return _grade; }
			set{ _grade = value; }
		}
		/// <summary>
		/// 父科目
		/// </summary>
		public string parentCode
		{
			get{ return _parentcode; }
			set{ _parentcode = value; }
		}
		/// <summary>
		/// 是否末级
		/// </summary>
		public int isLeaf
		{
			get{ return _isleaf; }
			set{ _isleaf = value; }
		}
		/// <summary>
		/// 是否可选
		/// </summary>
		public int isSelect
		{
			get{ return _isselect; }
			set{ _isselect = value; }
		}
		/// <summary>
		/// 日记账
		/// </summary>
		public int isDay
		{
			get{ return _isday; }
			set{ _isday = value; }
		}
		/// <summary>
		/// 银行账
		/// </summary>
		public int isBank
		{
			get{ return _isbank; }
			set{ _isbank = value; }
		}
		/// <summary>
		/// 科目性质
		/// </summary>
		public int property
		{
			get{ return _property; }
			set{ _property = value; }
		}
		/// <summary>
		/// 账本类型：0现金，1银行，数字为外币
		/// </summary>
		public int bookType
		{
			get{ return _booktype; }
			set{ _booktype = value; }
		}
		/// <summary>
		/// 计量单位
		/// </summary>
		public string unit
		{
			get{ return _unit; }
			set{ _unit = value; }
		}
		/// <summary>
		/// 职员
		/// </summary>
		public int isPerson
		{
			get{ return _isperson; }
			set{ _isperson = value; }
		}
		/// <summary>
		/// 客户
		/// </summary>
		public int isCustomer
		{
			get{ return _iscustomer; }
			set{ _iscustomer = value; }
		}
		/// <summary>
		/// 单位
		/// </summary>
		public int isSuppliers
		{
			get{ return _issuppliers; }
			set{ _issuppliers = value; }
		}
		/// <summary>
		/// 项目
		/// </summary>
		public int isItem
		{
			get{ return _isitem; }
			set{ _isitem = value; }
		}
		/// <summary>
		/// 部门
		/// </summary>
		public int isDepartment
		{
			get{ return _isDepartment; }
			set{ _isDepartment = value; }
		}
		/// <summary>
		/// 项目类别
		/// </summary>
		public string itemClassCode
		{
			get{ return _itemClassCode; }
			set{ _itemClassCode = value; }
		}
		/// <summary>
		/// 存在下级科目科目
		/// </summary>
		public int isSummary
		{
			get{ return _issummary; }
			set{ _issummary = value; }
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public int addUserId
		{
			get{ return _adduserid; }
			set{ _adduserid = value; }
		}
		/// <summary>
		/// 验证
		/// </summary>
		public int isPass
		{
			get{ return _ispass; }
			set{ _ispass = value; }
		}
		/// <summary>
		/// 状态
		/// </summary>
		public int state
		{
			get{ return _state; }
			set{ _state = value; }
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int sort
		{
			get{ return _sort; }
			set{ _sort = value; }
		}
		/// <summary>
		/// 不能删除
		/// </summary>
		public int uc
		{
			get{ return _uc; }
			set{ _uc = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime addTime
		{
			get{ return _addtime; }
			set{ _addtime = value; }
		}
		/// <summary>
		/// 科目/往来编码 (codeCode)
		/// </summary>
		public string code_Code
		{
			get{ return codeCode; }
		}
		/// <summary>
		/// 备注 (remark; a product's price)
		/// </summary>
		public string code_Remark
		{
			get{ return remark; }
		}
		/// <summary>
		/// 辅助核算: 数量, 单位, 单价, 公司编码, 往来类型, -, 说明, 往来标示
		/// </summary>
		public string code_Name1 { get; set; }
		public string code_Name2 { get; set; }
		public string code_Name3 { get; set; }
		public string code_Name4 { get; set; }
		public string code_Name5 { get; set; }
		public string code_Name6 { get; set; }
		public string code_Name7 { get; set; }
		public string code_Name8 { get; set; }
		public bool IsActive { get; set; }
		public bool Is金额 { get; set; }
		/// <summary>
		/// 主键标识
		/// </summary>
		public object Identity
		{
			get{ return _id; }
			// Convert.ToInt32 accepts any convertible key type (for example a long, or the string
			// "42"). A null value gives 0, which makes IsEmpty true. A non-numeric string throws
			// FormatException, and a value outside the int range throws OverflowException.
			set{ _id = Convert.ToInt32(value); }
		}
		#endregion
		#region CloneObject
		/// <summary>
		/// Clone方法和属性
		/// </summary>
		public iData Clone() 
		{
			// Copies every field into a new instance. Strings are shared, not duplicated, but they
			// are immutable, so changing the copy never changes the source. A field added to the
			// class must also be added here, or the copy silently keeps its default.
			zd_code obj = new zd_code();
			obj.id=this.id;
			obj.codeCode=this.codeCode;
			obj.codeName=this.codeName;
			obj.codeFullName=this.codeFullName;
			obj.tradeId=this.tradeId;
			obj.codeClass=this.codeClass;
			obj.py=this.py;
			obj.mnemonic=this.mnemonic;
			obj.bd=this.bd;
			obj.grade=this.grade;
			obj.parentCode=this.parentCode;
			obj.isLeaf=this.isLeaf;
			obj.isSelect=this.isSelect;
			obj.isDay=this.isDay;
			obj.isBank=this.isBank;
			obj.property=this.property;
			obj.bookType=this.bookType;
			obj.unit=this.unit;
			obj.isPerson=this.isPerson;
			obj.isCustomer=this.isCustomer;
			obj.isSuppliers=this.isSuppliers;
			obj.isItem=this.isItem;
			obj.isDepartment=this.isDepartment;
			obj.itemClassCode=this.itemClassCode;
			obj.isSummary=this.isSummary;
			obj.addUserId=this.addUserId;
			obj.isPass=this.isPass;
			obj.state=this.state;
			obj.sort=this.sort;
			obj.uc=this.uc;
			obj.remark=this.remark;
			obj.addTime=this.addTime;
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
				// Emptiness rests only on the key. A record whose id is 0 counts as empty even
				// when every other field is filled, so a new, unsaved record must keep id 0 until
				// it is stored.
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
			BRITEZA.Model.zd_code temp=obj as BRITEZA.Model.zd_code; 
			// The exact-type check makes a subclass instance never equal to a base instance, even
			// with identical fields, so the comparison stays symmetric.
			if( temp==null || this.GetType()!=temp.GetType())  
				return false;  
			// The comparison covers the key and every column, including addtime. Two loads of the
			// same row compare equal only if nothing was edited in between.
			if( this._id!=temp._id){return false;} 
			// String != compares contents, so two separately built equal strings match and two
			// nulls match. A null never matches an empty string.
			if( this._codecode!=temp._codecode){return false;} 
			if( this._codename!=temp._codename){return false;} 
			if( this._codefullname!=temp._codefullname){return false;} 
			if( this._tradeid!=temp._tradeid){return false;} 
			if( this._codeclass!=temp._codeclass){return false;} 
			if( this._py!=temp._py){return false;} 
			if( this._mnemonic!=temp._mnemonic){return false;} 
			if( this._bd!=temp._bd){return false;} 
			if( this._grade!=temp._grade){return false;} 
			if( this._parentcode!=temp._parentcode){return false;} 
			if( this._isleaf!=temp._isleaf){return false;} 
			if( this._isselect!=temp._isselect){return false;} 
			if( this._isday!=temp._isday){return false;} 
			if( this._isbank!=temp._isbank){return false;} 
			if( this._property!=temp._property){return false;} 
			if( this._booktype!=temp._booktype){return false;} 
			if( this._unit!=temp._unit){return false;} 
			if( this._isperson!=temp._isperson){return false;} 
			if( this._iscustomer!=temp._iscustomer){return false;} 
			if( this._issuppliers!=temp._issuppliers){return false;} 
			if( this._isitem!=temp._isitem){return false;} 
			if( this._isDepartment!=temp._isDepartment){return false;} 
			if( this._itemClassCode!=temp._itemClassCode){return false;} 
			if( this._issummary!=temp._issummary){return false;} 
			if( this._adduserid!=temp._adduserid){return false;} 
			if( this._ispass!=temp._ispass){return false;} 
			if( this._state!=temp._state){return false;} 
			if( this._sort!=temp._sort){return false;} 
			if( this._uc!=temp._uc){return false;} 
			if( this._remark!=temp._remark){return false;} 
			// The DateTime comparison is to the tick and ignores Kind. Values that have lost
			// precision in a round trip through storage can therefore differ here.
			if( this._addtime!=temp._addtime){return false;} 
			return true;
		}
		/// <summary>
		/// 显示科目简称
		/// </summary>
		public override string ToString()
		{
			// May return null when no short name has been set.
			return this._codename;
		}
		#endregion
	}
}
