using System;

using System.Data.SqlClient;
using System.Xml.Serialization;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// 数据模型 - 权限分配
    /// 主键字段:id
    /// </summary>
    [Serializable]
    public class sys_userAuth : iData
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public sys_userAuth()
        {
        }

        #region Model 节点

        /// <summary>
        /// 主键
        /// </summary>
        private int _id;
        /// <summary>
        /// 主键
        /// </summary>		
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 用户权限编号
        /// </summary>
        private string _userauthcode;
        /// <summary>
        /// 用户权限编号
        /// </summary>		
        public string userAuthCode
        {
            get { return _userauthcode; }
            set { _userauthcode = value; }
        }

        /// <summary>
        /// 用户权限名称
        /// </summary>
        private string _userauthname;
        /// <summary>
        /// 用户权限名称
        /// </summary>		
        public string userAuthName
        {
            get { return _userauthname; }
            set { _userauthname = value; }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        private int _userid;
        /// <summary>
        /// 用户ID
        /// </summary>		
        public int userId
        {
            get { return _userid; }
            set { _userid = value; }
        }

        /// <summary>
        /// 权限ID
        /// </summary>
        private int _authid;
        /// <summary>
        /// 权限ID
        /// </summary>		
        public int authId
        {
            get { return _authid; }
            set { _authid = value; }
        }

        /// <summary>
        /// 单位ID
        /// </summary>
        private int _accid;
        /// <summary>
        /// 单位ID
        /// </summary>		
        public int accId
        {
            // Together with userId and authId, this field scopes a right to one organisation.
            // Nothing in this class prevents duplicate triples.
            get { return _accid; }
            set { _accid = value; }
        }

        /// <summary>
        /// 分配人员ID
        /// </summary>
        private int _adduserid;
        /// <summary>
        /// 分配人员ID
        /// </summary>		
        public int addUserId
        {
            get { return _adduserid; }
            set { _adduserid = value; }
        }

        /// <summary>
        /// 审核(0=待审，9=已审)
        /// </summary>
        private int _ispass;
        /// <summary>
        /// 审核(0=待审，9=已审)
        /// </summary>		
        public int isPass
        {
            get { return _ispass; }
            set { _ispass = value; }
        }

        /// <summary>
        /// 状态(0=禁用，1=可用，9=删除)
        /// </summary>
        private int _state;
        /// <summary>
        /// 状态(0=禁用，1=可用，9=删除)
        /// </summary>		
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 排序号(从小到大排列)
        /// </summary>
        private int _sort;
        /// <summary>
        /// 排序号(从小到大排列)
        /// </summary>		
        public int sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>		
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// 分配时间
        /// </summary>
        private DateTime _addtime;
        /// <summary>
        /// 分配时间
        /// </summary>		
        public DateTime addTime
        {
            get { return _addtime; }
            set { _addtime = value; }
        }

        #endregion Model 节点

        #region iData 成员
        /// <summary>
        /// 主键字段(id)
        /// </summary>
        public object Identity
        {
            get
            {
                return _id;
            }
            set
            {
                // A null value converts to 0, which IsEmpty reads as an unsaved id. Non-numeric or
                // out-of-range values throw instead.
                _id = Convert.ToInt32(value);
            }
        }

        public iData Clone()
        {
            // This is a shallow copy. The fields are all value types or strings, so the clone is
            // independent of the original.
            return (iData)this.MemberwiseClone();
        }
        #endregion iData 成员

        #region 是否有内容
        /// <summary>
        /// 是否有内容
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // The record is empty only if both the id and userAuthCode are missing. userId,
                // authId and accId are ignored here, so an assignment with only those set still
                // counts as empty.
                return ((this._id <= 0) && (string.IsNullOrEmpty(this._userauthcode)));
            }
        }
        #endregion

        #region 重载等于运算符

        /// <summary>
        /// 重载等于运算符,判断条件为:主键 相同
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is sys_userAuth))
            {
                return false;
            }

            var tmp = obj as sys_userAuth;
            // Equality uses the id alone, not the user, right and organisation triple. Two
            // distinct unsaved assignments with id 0 therefore compare equal.
            return ((this._id == tmp._id));
        }
        #endregion
    }
}
