/*
 * Carries one user account as a serializable data object that implements iData. It holds login
 * names and two password strings, personal and contact details, group, auth and account ids,
 * status flags, an IP range held as two longs and a start and end time. Each property reads and
 * writes its own private field with no checks, except Identity. Identity is a separate
 * auto-property and is not tied to id. Clone copies every field, Identity included, into a new
 * instance through a shallow member-wise copy.
 */
using System; 

namespace BRITEZA.Model
{
    /// <summary>
    /// Serializers that honour this attribute persist every private field, including both password
    /// strings, under the field names.
    /// </summary>
    [Serializable]
    public class zd_user : Pub.Core.Interfaces.iData
    {
        public zd_user()
        { }
        #region Model
        /// <summary>
        /// _id is reached only through id. The Identity property keeps its own hidden value, so
        /// setting one does not change the other.
        /// </summary>
        private int _id;
        private string _usercode;
        private string _username;
        private string _realName;
        /// <summary>
        /// Both password fields store exactly the string given to their setters. Nothing here
        /// compares them or changes them.
        /// </summary>
        private string _userpassword;
        private string _userpassword2;
        private string _py;
        private string _mnemonic;
        private string _sex;
        /// <summary>
        /// Unset DateTime fields hold DateTime.MinValue; they cannot hold null.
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
        /// <summary>
        /// The group, auth and account ids are plain ints that default to 0. Nothing here checks
        /// that they refer to existing rows.
        /// </summary>
        private int _groupid;
        private int _authid;
        private int _accid;
        private int _adduserid;
        private int _ispass;
        private int _state;
        private int _sort;
        /// <summary>
        /// These are long, so they can hold values above int.MaxValue (2147483647). No check keeps
        /// startIp at or below endIp.
        /// </summary>
        private long _startip;
        private long _endip;
        private string _remark;
        /// <summary>
        /// No check enforces startTime at or before endTime. Both default to DateTime.MinValue.
        /// </summary>
        private DateTime _starttime;
        private DateTime _endtime;
        private DateTime _addtime;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string userCode
        {
            set { _usercode = value; }
            get { return _usercode; }
        }
        public string userName
        {
            set { _username = value; }
            get { return _username; }
        }
        public string realName
        {
            set { _realName = value; }
            get { return _realName; }
        }
        public string userPassword
        {
            set { _userpassword = value; }
            get { return _userpassword; }
        }
        public string userPassword2
        {
            set { _userpassword2 = value; }
            get { return _userpassword2; }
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
        public DateTime birthday
        {
            set { _birthday = value; }
            get { return _birthday; }
        }
        public string email
        {
            set { _email = value; }
            get { return _email; }
        }
        public string tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        public string mobile
        {
            set { _mobile = value; }
            get { return _mobile; }
        }
        public string address
        {
            set { _address = value; }
            get { return _address; }
        }

        /// <summary>
        /// QQ
        /// </summary>
        public string qq
        {
            set { _qq = value; }
            get { return _qq; }
        }
        /// <summary>
        /// IP
        /// </summary>
        public string ip
        {
            set { _ip = value; }
            get { return _ip; }
        }
        public string dataTable
        {
            set { _datatable = value; }
            get { return _datatable; }
        }
        public string guid
        {
            set { _guid = value; }
            get { return _guid; }
        }
        public int groupId
        {
            set { _groupid = value; }
            get { return _groupid; }
        }
        public int authId
        {
            set { _authid = value; }
            get { return _authid; }
        }
        public int accId
        {
            set { _accid = value; }
            get { return _accid; }
        }
        public int addUserId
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
            set { _state = value; }
            get { return _state; }
        }
        public int sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        /// <summary>
        /// IP开始
        /// </summary>
        public long startIp
        {
            set { _startip = value; }
            get { return _startip; }
        }
        /// <summary>
        /// IP结束
        /// </summary>
        public long endIp
        {
            set { _endip = value; }
            get { return _endip; }
        }
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public DateTime startTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        public DateTime endTime
        {
            set { _endtime = value; }
            get { return _endtime; }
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
            // An auto-property starts as null and is independent of id. Code that reads Identity
            // gets null until something assigns it.
            get;
            set;
        }

        /// <summary>
        /// 外部数据拷贝至Model
        /// </summary>
        /// <returns>Model TO</returns>
        public Pub.Core.Interfaces.iData Clone()
        {
            // MemberwiseClone copies every field into a new zd_user. Strings and the boxed
            // Identity are shared by reference, not copied. Because strings are immutable, setting
            // a property on the clone replaces its own reference and leaves the original
            // unchanged.
            return (zd_user)MemberwiseClone();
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
