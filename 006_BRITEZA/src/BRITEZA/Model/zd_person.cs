/*
 * Holds one person record (name, contact, bank, family and status fields) as private fields behind
 * get/set properties with no checks. The int id is the key: Identity reads and writes it, IsEmpty
 * tests it for 0, and Equals and GetHashCode both use only it. The record can therefore key a
 * hash-based collection, with equality and hashing in agreement while id does not change. Clone
 * gives a memberwise copy that shares no changeable state with the original.
 */
using System;
using Pub.Core;
using Pub.Core.Interfaces;
namespace BRITEZA.Model
{
	/// <summary>
    /// 人员信息表
	/// </summary>
	[Serializable]
	public class zd_person : iData
	{	
		#region Model
		/// <summary>
		/// _id drives Identity, IsEmpty, Equals and GetHashCode together, so changing how it is set
		/// affects all four.
		/// </summary>
		private int _id;
		private string _personcode;
		private string _personname;
		private string _personproperty;
		private string _personduty;
		private string _py;
		private string _mnemonic;
		private string _sex;
		/// <summary>
		/// _birthday and _addtime are DateTime values, so an unset one reads as DateTime.MinValue,
		/// not null.
		/// </summary>
		private DateTime _birthday;
		private int _familys;
		private string _politics;
		private string _identitycard;
		private string _tel;
		private string _recordid;
		private string _scale;
		/// <summary>
		/// _ispoor, like _ispass, _state and _uc, is a plain int, and this class enforces no range
		/// on it.
		/// </summary>
		private int _ispoor;
		private string _postcode;
		private string _bankname;
		private string _bankno;
		private string _pic;
		private string _fax;
		private string _mobile;
		private string _email;
		private string _address;
		private string _remark;
		/// <summary>
		/// The creator id is a string here but an int in zd_gl_carryOver, so matching one against
		/// the other needs a conversion.
		/// </summary>
		private string _adduserid;
		private DateTime _addtime;
		private int _ispass;
		private int _state;
		private int _sort;
		private int _uc;
		private string _departmentCode;
		/// <summary>
		/// 标识
		/// </summary>
		public int id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		/// <summary>
		/// 人员编码
		/// </summary>
		public string personCode
		{
			get{ return _personcode; }
			set{ _personcode = value; }
		}
		/// <summary>
		/// 人员姓名
		/// </summary>
		public string personName
		{
			get{ return _personname; }
			set{ _personname = value; }
		}
		/// <summary>
		/// 人员类型
		/// </summary>
		public string personProperty
		{
			get{ return _personproperty; }
			set{ _personproperty = value; }
		}
		/// <summary>
		/// 职务
		/// </summary>
		public string personDuty
		{
			get{ return _personduty; }
			set{ _personduty = value; }
		}
		/// <summary>
		/// 拼音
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
		/// 性别
		/// </summary>
		public string sex
		{
			get{ return _sex; }
			set{ _sex = value; }
		}
		/// <summary>
		/// 出生日期
		/// </summary>
		public DateTime birthday
		{
			get{ return _birthday; }
			set{ _birthday = value; }
		}
		/// <summary>
		/// 家庭成员数
		/// </summary>
		public int familys
		{
			get{ return _familys; }
			set{ _familys = value; }
		}
		/// <summary>
		/// 政治面貌
		/// </summary>
		public string politics
		{
			get{ return _politics; }
			set{ _politics = value; }
		}
		/// <summary>
		/// 身份证号
		/// </summary>
		public string identityCard
		{
			get{ return _identitycard; }
			set{ _identitycard = value; }
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string tel
		{
			get{ return _tel; }
			set{ _tel = value; }
		}
		/// <summary>
		/// 户号
		/// </summary>
		public string recordId
		{
			get{ return _recordid; }
			set{ _recordid = value; }
		}
		/// <summary>
		/// 规模
		/// </summary>
		public string scale
		{
			get{ return _scale; }
			set{ _scale = value; }
		}
		/// <summary>
		/// 是否贫困
		/// </summary>
		public int isPoor
		{
			get{ return _ispoor; }
			set{ _ispoor = value; }
		}
		/// <summary>
		/// 邮政编码
		/// </summary>
		public string postcode
		{
			get{ return _postcode; }
			set{ _postcode = value; }
		}
		/// <summary>
		/// 开户行
		/// </summary>
		public string bankName
		{
			get{ return _bankname; }
			set{ _bankname = value; }
		}
		/// <summary>
		/// 帐号
		/// </summary>
		public string bankNO
		{
			get{ return _bankno; }
			set{ _bankno = value; }
		}
        /// <summary>
        /// 机构编号
        /// </summary>
        public string departmentCode
        {
            get { return _departmentCode; }
            set { _departmentCode = value; }
        } 
		/// <summary>
		/// 照片
		/// </summary>
		public string pic
		{
			get{ return _pic; }
			set{ _pic = value; }
		}
		/// <summary>
		/// 传真
		/// </summary>
		public string fax
		{
			get{ return _fax; }
			set{ _fax = value; }
		}
		/// <summary>
		/// 手机
		/// </summary>
		public string mobile
		{
			get{ return _mobile; }
			set{ _mobile = value; }
		}
		/// <summary>
		/// Email
		/// </summary>
		public string email
		{
			get{ return _email; }
			set{ _email = value; }
		}
		/// <summary>
		/// 地址
		/// </summary>
		public string address
		{
			get{ return _address; }
			set{ _address = value; }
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
		/// 创建人
		/// </summary>
		public string addUserId
		{
			get{ return _adduserid; }
			set{ _adduserid = value; }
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
		/// 是否通过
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
		/// 删除标记
		/// </summary>
		public int uc
		{
			get{ return _uc; }
			set{ _uc = value; }
		}
        public object Identity
        {
            get
            {
                return this._id;
            }
            set
            {
                // The value goes through ToString and int.Parse, so 42 and "42" both set id to 42.
                // Null throws on ToString, and non-numeric or out-of-range text throws in
                // int.Parse, leaving id unchanged.
                this._id = int.Parse(value.ToString());
            }
        }
        public iData Clone()
        {
            // Every field is an int, string or DateTime, so the shallow copy is enough: editing
            // the clone's name or phone does not reach the original.
            return (iData)this.MemberwiseClone();
        }
        public bool IsEmpty
        {
            get
            {
                // Empty means id 0. A record built with new zd_person() is empty until id or
                // Identity is given a nonzero value.
                return this._id == 0;
            }
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!(obj is zd_person))
            {
                return false;
            }
            // Only the ids are compared, so a clone still equals its source after its other fields
            // are edited, until one of the two gets a different id.
            return this.id == (obj as zd_person).id;
        }
        /// <summary>
        /// Hash code follows the id, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            // int.GetHashCode returns the int itself, so id 42 hashes to 42. Changing id on a
            // record already used as a HashSet entry or Dictionary key leaves it filed under the
            // old hash, so lookups by the new id miss it.
            return this._id.GetHashCode();
        }

		#endregion Model

	}
}
