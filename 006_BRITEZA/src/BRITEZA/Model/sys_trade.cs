/*
 * Holds one trade record as serializable private fields behind get/set properties that store
 * whatever they are given, and implements iData so callers can copy it, test it for emptiness and
 * compare it. IsEmpty and Equals both read only the private _id. Two records therefore count as
 * the same when their ids match, and a record whose id is still 0 counts as empty.
 */
using System;

namespace BRITEZA.Model
{
    /// <summary>
    /// sys_trade:实体类
    /// </summary>
    [Serializable]
    public class sys_trade : Pub.Core.Interfaces.iData
    {
        #region Model
        /// <summary>
        /// Backing field for id. It starts at 0, which IsEmpty treats as an empty record.
        /// </summary>
        private int _id;
        private string _tradecode;
        private string _tradename;
        private string _py;
        private string _mnemonic;
        private int _ispass;
        /// <summary>
        /// The setter does not limit state to the 0 to 4 codes described on the property, so any
        /// int is stored.
        /// </summary>
        private int _state;
        private int _sort;
        private int _adduserid;
        private string _addusername;
        private string _remark;
        private DateTime _addtime;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public string tradeCode
        {
            set { _tradecode = value; }
            get { return _tradecode; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string tradeName
        {
            set { _tradename = value; }
            get { return _tradename; }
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
        /// 助记符
        /// </summary>
        public string mnemonic
        {
            set { _mnemonic = value; }
            get { return _mnemonic; }
        }
        /// <summary>
        /// 是否启用
        /// </summary>
        public int isPass
        {
            set { _ispass = value; }
            get { return _ispass; }
        }
        /// <summary>
        /// 状态：0-->禁用标识 1-->任何数据操作，丢弃数据 2-->有此数据，未启用标识 3-->暂停使用，但可看 4-->有效状态
        /// </summary>
        public int state
        {
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        public int addUserId
        {
            set { _adduserid = value; }
            get { return _adduserid; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        public string addUserName
        {
            set { _addusername = value; }
            get { return _addusername; }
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
        /// 添加时间
        /// </summary>
        public DateTime addTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        #endregion Model

        #region iData
        /// <summary>
        /// Auto-property with its own storage, not linked to _id. Setting Identity changes neither
        /// id, IsEmpty nor Equals.
        /// </summary>
        public object Identity { get; set; }
        public Pub.Core.Interfaces.iData Clone()
        {
            // Makes a shallow copy. The ints and the DateTime are copied, the strings are shared
            // but immutable, and the Identity reference is copied as it is, so a mutable object
            // held there is shared by both copies.
            return this.MemberwiseClone() as Pub.Core.Interfaces.iData;
        }
        public bool IsEmpty
        {
            // Example: a new sys_trade has _id 0, so IsEmpty is true. After id = 7 it is false.
            get { return this._id == default(int); }
        }
        public override bool Equals(object obj)
        {
            // Only _id is compared, so two records with id 7 but different names are equal. Null
            // or any object that is not a sys_trade gives false.
            if (obj is sys_trade)
                return (obj as sys_trade)._id == this._id;

            return false;
        }
        #endregion
    }
}
