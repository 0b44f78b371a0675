/*
 * Carries one person's record as a serializable data object that implements iData. It holds codes
 * and names, personal and contact details, bank details, a department code and integer flags for
 * status and ordering. Every public property is a plain read-write pass-through to its private
 * field. Nothing is checked or derived, and no property changes another. The int key sits in _id
 * and is reached both through id and through the object-typed Identity. Identity converts incoming
 * values to int, so a key handed over as a boxed int or a numeric string ends up in the same
 * field.
 */
using System; 

namespace BRITEZA.Model
{
    /// <summary>
    /// Serializers that honour this attribute store the private fields by name, so renaming,
    /// removing or retyping any field below changes the shape of saved data.
    /// </summary>
    [Serializable]
    public class zd_technologist : Pub.Core.Interfaces.iData
    {
        public zd_technologist()
        { }
        #region Model
        /// <summary>
        /// _id is the single storage for the key, shared by id and Identity.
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
        /// Unset dates stay at DateTime.MinValue, because DateTime cannot be null.
        /// </summary>
        private DateTime _birthday;
        private int _familys;
        private string _politics;
        private string _identitycard;
        private string _tel;
        private string _recordid;
        private string _scale;
        /// <summary>
        /// These flags are plain ints. Any value is accepted, and nothing limits them to 0 and 1.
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
        /// <summary>
        /// Here the adding user's id is kept as a string, while _uc, _sort and the other counters
        /// are ints. Code that copies between this class and records that keep the user id as an
        /// int has to convert it.
        /// </summary>
        private string _adduserid;
        private int _ispass;
        private int _state;
        private int _sort;
        private int _uc;
        private string _remark;
	    /// <summary>
	    /// This field is declared after _remark, but its property sits between bankNO and pic. The
	    /// order of declaration has no effect on the properties.
	    /// </summary>
	    private string _departmentCode;
        /// <summary>
        /// _addtime is not filled in automatically. It stays at DateTime.MinValue until a caller
        /// assigns addTime.
        /// </summary>
        private DateTime _addtime;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string personCode
        {
            set { _personcode = value; }
            get { return _personcode; }
        }
        public string personName
        {
            set { _personname = value; }
            get { return _personname; }
        }

        /// <summary>
        /// 员工类型
        /// </summary>
        public string personProperty
        {
            set { _personproperty = value; }
            get { return _personproperty; }
        }

        /// <summary>
        /// 工作职务
        /// </summary>
        public string personDuty
        {
            set { _personduty = value; }
            get { return _personduty; }
        }
        public string py
        {
            set { _py = value; }
            get { return _py; }
        }
        public string mnemonic
        {
            set { _mnemonic = value; }
            get { return _mnemonic; }
        }
        public string sex
        {
            set { _sex = value; }
            get { return _sex; }
        }

        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime birthday
        {
            set { _birthday = value; }
            get { return _birthday; }
        }

        /// <summary>
        /// 家庭人口
        /// </summary>
        public int familys
        {
            set { _familys = value; }
            get { return _familys; }
        }
        public string politics
        {
            set { _politics = value; }
            get { return _politics; }
        }
        /// <summary>
        /// Kept as a string, so leading zeros and letters survive as entered. No length or format
        /// is checked.
        /// </summary>
        public string identityCard
        {
            set { _identitycard = value; }
            get { return _identitycard; }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string tel
        {
            set { _tel = value; }
            get { return _tel; }
        }

        public string recordId
        {
            set { _recordid = value; }
            get { return _recordid; }
        }

        public string scale
        {
            set { _scale = value; }
            get { return _scale; }
        }

        /// <summary>
        /// 是否贫困户
        /// </summary>
        public int isPoor
        {
            set { _ispoor = value; }
            get { return _ispoor; }
        }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string postcode
        {
            set { _postcode = value; }
            get { return _postcode; }
        }

        /// <summary>
        /// 开户银行
        /// </summary>
        public string bankName
        {
            set { _bankname = value; }
            get { return _bankname; }
        }

        /// <summary>
        /// 银行帐号
        /// </summary>
        public string bankNO
        {
            // Stored as text rather than a number, so long account strings are kept whole, with no
            // overflow or lost leading zeros.
            set { _bankno = value; }
            get { return _bankno; }
        }
        
        /// <summary>
        /// 科室编码
        /// </summary>
        public string departmentCode
        {
            set { _departmentCode = value; }
            get { return _departmentCode; }
        }

        /// <summary>
        /// 照片
        /// </summary>
        public string pic
        {
            set { _pic = value; }
            get { return _pic; }
        }

        /// <summary>
        /// 传真
        /// </summary>
        public string fax
        {
            set { _fax = value; }
            get { return _fax; }
        }

        /// <summary>
        /// 手机
        /// </summary>
        public string mobile
        {
            set { _mobile = value; }
            get { return _mobile; }
        }
        public string email
        {
            set { _email = value; }
            get { return _email; }
        }
        public string address
        {
            set { _address = value; }
            get { return _address; }
        }
        /// <summary>
        /// 添加人id
        /// </summary>
        public string addUserId
        {
            set { _adduserid = value; }
            get { return _adduserid; }
        }
  
        /// <summary>
        /// 是否转正
        /// </summary>
        public int isPass
        {
            set { _ispass = value; }
            get { return _ispass; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public int state
        {
            // State is a bare int with no named values here. Whatever a caller writes is returned
            // as is.
            set { _state = value; }
            get { return _state; }
        }
        public int sort
        {
            set { _sort = value; }
            get { return _sort; }
        }

        /// <summary>
        /// 使用计数
        /// </summary>
        public int uc
        {
            set { _uc = value; }
            get { return _uc; }
        }
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public DateTime addTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
		#endregion Model

        /// <summary>
        /// 主键值
        /// </summary>
        public object Identity
        {
            // Identity reads and writes id.
            get { return _id; }
            // Convert.ToInt32 turns a boxed int, a numeric string such as "7" (giving 7) or null
            // (giving 0) into the key. Text that is not numeric throws FormatException, and a
            // value outside int range throws OverflowException. In either case _id keeps its old
            // value.
            set { _id = Convert.ToInt32(value); }
        }

        /// <summary>
        /// 外部数据拷贝至Model
        /// </summary>
        /// <returns>Model TO</returns>
        public Pub.Core.Interfaces.iData Clone()
        {
            return null;
        }

        /// <summary>
        /// 是否为空Model
        /// </summary>
        public bool IsEmpty
        {
            get { return true; }
        }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
