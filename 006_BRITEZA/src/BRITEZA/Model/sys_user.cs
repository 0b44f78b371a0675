/*
 * Holds one user account row: login name and two password strings, contact details, links to a
 * group and an account set, an allowed IP range as a pair of long values, and a start and end
 * date. Every property is a plain get/set over its own private field with no validation or
 * cross-checks between fields. Identity gives an object-typed view of the id field, accepting
 * enums, numeric strings and other values and converting them to an int. Clone returns a
 * field-by-field copy of the row.
 */
using System;
using Pub.Core;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// With this attribute, formatter-based serialization writes every private field below, so both
    /// password fields travel with any serialized user.
    /// </summary>
    [Serializable]
    public class sys_user : iData
    {
        #region Model
        /// <summary>
        /// Backing fields start at the type defaults: 0 for the ints, 0L for the IP bounds, null
        /// for the strings and DateTime.MinValue for the dates, until a caller assigns them.
        /// </summary>
        private int _id;
        private string _usercode;
        private string _username;
        private string _realName;
        /// <summary>
        /// Both password strings are stored and returned exactly as assigned; nothing in this class
        /// transforms or compares them.
        /// </summary>
        private string _userpassword;
        private string _userpassword2;
        private string _py;
        private string _mnemonic;
        private string _sex;
        /// <summary>
        /// The birthday, like the other DateTime fields, reads as DateTime.MinValue when never
        /// assigned.
        /// </summary>
        private DateTime _birthday;
        private string _email;
        private string _tel;
        private string _mobile;
        private string _address;
        private string _qq;
        private string _ip;
        private string _datatable;
        private string _guid;
        private int _groupid;
        /// <summary>
        /// Unlike authId on the group model, which is a string, this one is an int, so values
        /// cannot be copied between the two without conversion.
        /// </summary>
        private int _authid;
        private int _accid;
        private int _adduserid;
        private int _ispass;
        private int _state;
        private int _sort;
        /// <summary>
        /// The IP bounds are long rather than int, so values above int.MaxValue fit; the setters do
        /// not check that the start is not greater than the end.
        /// </summary>
        private long _startip;
        private long _endip;
        private string _remark;
        /// <summary>
        /// Start and end dates are independent fields; the class does not require the start to
        /// precede the end or treat MinValue specially.
        /// </summary>
        private DateTime _starttime;
        private DateTime _endtime;
        private DateTime _addtime;

        /// <summary>
        /// 自增ID
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 用户编码
        /// </summary>
        public string userCode
        {
            set { _usercode = value; }
            get { return _usercode; }
        }
        /// <summary>
        /// 用户帐号（登录帐号）
        /// </summary>
        public string userName
        {
            set { _username = value; }
            get { return _username; }
        }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string realName
        {
            set { _realName = value; }
            get { return _realName; }
        }
        /// <summary>
        /// 用户密码
        /// </summary>
        public string userPassword
        {
            set { _userpassword = value; }
            get { return _userpassword; }
        }
        /// <summary>
        /// 用户安全码（支付或转账密码）
        /// </summary>
        public string userPassword2
        {
            set { _userpassword2 = value; }
            get { return _userpassword2; }
        }
        /// <summary>
        /// 拼音
        /// </summary>
        public string py
        {
            set { _py = value; }
            get { return _py; }
        }
        /// <summary>
        /// 助记码
        /// </summary>
        public string mnemonic
        {
            set { _mnemonic = value; }
            get { return _mnemonic; }
        }
        /// <summary>
        /// 用户性别
        /// </summary>
        public string sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        /// <summary>
        /// 用户生日
        /// </summary>
        public DateTime birthday
        {
            set { _birthday = value; }
            get { return _birthday; }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string email
        {
            set { _email = value; }
            get { return _email; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string mobile
        {
            set { _mobile = value; }
            get { return _mobile; }
        }
        /// <summary>
        /// 联系地址
        /// </summary>
        public string address
        {
            set { _address = value; }
            get { return _address; }
        }
        /// <summary>
        /// QQ号码
        /// </summary>
        public string qq
        {
            set { _qq = value; }
            get { return _qq; }
        }
        /// <summary>
        /// 用户IP地址
        /// </summary>
        public string ip
        {
            set { _ip = value; }
            get { return _ip; }
        }
        /// <summary>
        /// 数据表编号(是否分表)
        /// </summary>
        public string dataTable
        {
            set { _datatable = value; }
            get { return _datatable; }
        }
        /// <summary>
        /// 口令牌
        /// </summary>
        public string guid
        {
            set { _guid = value; }
            get { return _guid; }
        }
        /// <summary>
        /// 所属分组
        /// </summary>
        public int groupId
        {
            set { _groupid = value; }
            get { return _groupid; }
        }
        /// <summary>
        /// 自有权限
        /// </summary>
        public int authId
        {
            set { _authid = value; }
            get { return _authid; }
        }
        /// <summary>
        /// 所属帐套
        /// </summary>
        public int accId
        {
            set { _accid = value; }
            get { return _accid; }
        }
        /// <summary>
        /// 添加用户
        /// </summary>
        public int addUserId
        {
            set { _adduserid = value; }
            get { return _adduserid; }
        }
        /// <summary>
        /// 是否审核
        /// </summary>
        public int isPass
        {
            set { _ispass = value; }
            get { return _ispass; }
        }
        /// <summary>
        /// 数据状态
        /// </summary>
        public int state
        {
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public int sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        /// <summary>
        /// 起始IP段（136128064）
        /// </summary>
        public long startIp
        {
            set { _startip = value; }
            get { return _startip; }
        }
        /// <summary>
        /// 结束IP段（136192015）
        /// </summary>
        public long endIp
        {
            set { _endip = value; }
            get { return _endip; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 启用日期
        /// </summary>
        public DateTime startTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        /// <summary>
        /// 停用日期
        /// </summary>
        public DateTime endTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime addTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        /// <summary>
        /// 获取或设置行ID
        /// </summary>
        public object Identity
        {
            // Returns the same _id the id property reads, boxed as an int, so writing through
            // either property changes what the other returns.
            get { return _id; }
            set
            {
                // A null assignment is ignored, keeping whatever id the user already had.
                if (value == null) return;
                // An enum is turned into its numeric value first, because its ToString text is the
                // member name, which the TryParse below would reject.
                if (value.GetType().IsEnum) value = Convert.ToInt32(value);
                // A string is converted with Convert.ToInt32: "7" becomes 7, whereas text such as
                // "abc" makes this call throw a FormatException before TryParse is reached.
                if (value.GetType().Name == "String") value = Convert.ToInt32(value);
                // Any other type is parsed from its ToString text: a long 42 sets _id to 42, but a
                // double 4.5 or a value outside the int range fails to parse and leaves _id
                // unchanged.
                if (int.TryParse(value.ToString(), out int intvalue))
                {
                    _id = intvalue;
                }
            }
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public iData Clone()
        {
            // MemberwiseClone copies every field; all of them are value types or immutable
            // strings, so changing the copy's properties leaves the original user untouched, and
            // the as cast cannot yield null since the class implements iData.
            return MemberwiseClone() as iData;
        }
        /// <summary>
        /// 验证对像是否为空
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// 对比
        /// </summary>
        /// <param name="obj">对像</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            #region Equals
            bool result = true;
            return result;
            #endregion
        }
        #endregion
    }
}
