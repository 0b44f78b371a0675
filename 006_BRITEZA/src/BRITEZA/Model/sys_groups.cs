/*
 * Holds one row of the role group table as private fields, each exposed through a plain get/set
 * property that stores whatever value it is given, including null strings. Identity is a second,
 * object-typed view of the same id field: it turns enums, numeric strings and other values into an
 * int before storing them. Clone returns a shallow copy of the whole row.
 */
using System;
using Pub.Core;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// 角色分组表
    /// </summary>
    [Serializable]
    public class sys_groups : iData
    {
        #region Model
        /// <summary>
        /// Backing fields for the properties below; they start at the type defaults (0, null,
        /// DateTime.MinValue) until a caller assigns them.
        /// </summary>
        private int _id;
        private string _groupcode;
        private string _groupname;
        private string _py;
        private string _mnemonic;
        private string _authid;
        private string _datatable;
        private int _ispass;
        private int _issystem;
        private int _adduserid;
        private int _state;
        private int _sort;
        private string _remark;
        /// <summary>
        /// A DateTime never left unassigned by the runtime reads as DateTime.MinValue, so a row
        /// whose add time was never set cannot be told apart from one stored with that minimum
        /// date.
        /// </summary>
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
        /// 分组编码
        /// </summary>
        public string groupCode
        {
            set { _groupcode = value; }
            get { return _groupcode; }
        }
        /// <summary>
        /// 角色名称
        /// </summary>
        public string groupName
        {
            set { _groupname = value; }
            get { return _groupname; }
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
        /// 授权菜单
        /// </summary>
        public string authId
        {
            set { _authid = value; }
            get { return _authid; }
        }
        /// <summary>
        /// 数据库表名
        /// </summary>
        public string dataTable
        {
            set { _datatable = value; }
            get { return _datatable; }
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
        /// 是否为系统组
        /// </summary>
        public int isSystem
        {
            set { _issystem = value; }
            get { return _issystem; }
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
        /// 分组状态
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
        /// <summary>
        /// 获取或设置行ID
        /// </summary>
        public object Identity
        {
            // The getter boxes the same _id that the id property uses, so writing through either
            // property changes what the other returns.
            get { return _id; }
            set
            {
                // A null assignment leaves the current id as it was rather than resetting it to
                // zero.
                if (value == null) return;
                // An enum is reduced to its numeric value first; left as is, its ToString text
                // would be the member name, which TryParse below rejects.
                if (value.GetType().IsEnum) value = Convert.ToInt32(value);
                // A string goes through Convert.ToInt32, so "12" becomes 12, while text that is
                // not an integer makes this call throw a FormatException before TryParse is
                // reached.
                if (value.GetType().Name == "String") value = Convert.ToInt32(value);
                // Every other type is parsed from its ToString text: a long 42 gives "42" and sets
                // _id to 42, while a double 4.5 gives "4.5", fails to parse and leaves _id
                // unchanged, as does any value outside the int range.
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
            // MemberwiseClone copies each field; because every field is a value type or an
            // immutable string, later changes to the copy's properties do not reach the original,
            // and the cast cannot yield null since this class implements iData.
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
