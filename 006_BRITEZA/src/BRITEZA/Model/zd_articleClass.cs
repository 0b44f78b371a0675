using System;

using System.Data.SqlClient;
using System.Xml.Serialization;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// 数据模型 - 文章分类
    /// 主键字段:id
    /// </summary>
    [Serializable]
    public class zd_articleClass : iData
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public zd_articleClass()
        {
        }

        #region Model 节点

        /// <summary>
        /// 自动序列
        /// </summary>
        private int _id;
        /// <summary>
        /// 自动序列
        /// </summary>		
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 文章分类编号
        /// </summary>
        private string _classcode;
        /// <summary>
        /// 文章分类编号
        /// </summary>		
        public string classCode
        {
            get { return _classcode; }
            set { _classcode = value; }
        }

        /// <summary>
        /// 文章分类名称
        /// </summary>
        private string _classname;
        /// <summary>
        /// 文章分类名称
        /// </summary>		
        public string className
        {
            get { return _classname; }
            set { _classname = value; }
        }

        /// <summary>
        /// 父级编号
        /// </summary>
        private string _parentcode;
        /// <summary>
        /// 父级编号
        /// </summary>		
        public string parentCode
        {
            get { return _parentcode; }
            // The parent link is the class code string, not the id, so renaming a classCode
            // orphans its children.
            set { _parentcode = value; }
        }

        /// <summary>
        /// 分类图片
        /// </summary>
        private string _pic;
        /// <summary>
        /// 分类图片
        /// </summary>		
        public string pic
        {
            get { return _pic; }
            set { _pic = value; }
        }

        /// <summary>
        /// 客户端IP地址
        /// </summary>
        private string _ip;
        /// <summary>
        /// 客户端IP地址
        /// </summary>		
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        /// <summary>
        /// 网页地址
        /// </summary>
        private string _hrefs;
        /// <summary>
        /// 网页地址
        /// </summary>		
        public string hrefs
        {
            get { return _hrefs; }
            set { _hrefs = value; }
        }

        /// <summary>
        /// 登记时间
        /// </summary>
        private DateTime _addtime;
        /// <summary>
        /// 登记时间
        /// </summary>		
        public DateTime addTime
        {
            get { return _addtime; }
            set { _addtime = value; }
        }

        /// <summary>
        /// 登记用户ID
        /// </summary>
        private int _adduserid;
        /// <summary>
        /// 登记用户ID
        /// </summary>		
        public int addUserId
        {
            get { return _adduserid; }
            set { _adduserid = value; }
        }

        /// <summary>
        /// 阅读数量
        /// </summary>
        private int _click;
        /// <summary>
        /// 阅读数量
        /// </summary>		
        public int click
        {
            // This is a plain counter with no bounds check. Incrementing it past int.MaxValue
            // wraps to a negative value in the default unchecked context.
            get { return _click; }
            set { _click = value; }
        }

        /// <summary>
        /// 审核(0=待审,9=已审)
        /// </summary>
        private int _ispass;
        /// <summary>
        /// 审核(0=待审,9=已审)
        /// </summary>		
        public int isPass
        {
            get { return _ispass; }
            set { _ispass = value; }
        }

        /// <summary>
        /// 热门(0=未采用,1=已采用)
        /// </summary>
        private int _ishot;
        /// <summary>
        /// 热门(0=未采用,1=已采用)
        /// </summary>		
        public int isHot
        {
            get { return _ishot; }
            set { _ishot = value; }
        }

        /// <summary>
        /// 状态(0=禁用，1=可用,9=删除)
        /// </summary>
        private int _state;
        /// <summary>
        /// 状态(0=禁用，1=可用,9=删除)
        /// </summary>		
        public int state
        {
            get { return _state; }
            set { _state = value; }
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

        private int _uc;
        public int uc
        {
            get { return _uc; }
            set { _uc = value; }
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
                // Convert.ToInt32 accepts boxed ints, numeric strings and database numeric types,
                // but it throws on non-numeric text or on values outside the int range. A null
                // value becomes 0, which makes the record look unsaved.
                _id = Convert.ToInt32(value);
            }
        }

        public iData Clone()
        {
            // MemberwiseClone makes a shallow copy. All fields here are ints, strings or DateTime,
            // so the copy shares no mutable state with the original.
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
                // Both conditions must hold: a record with a positive id but no class code, or a
                // code but id 0, still counts as not empty. A new object has id 0 and a null code,
                // so it is empty until one of them is set.
                return ((this._id <= 0) && (string.IsNullOrEmpty(this._classcode)));
            }
        }
        #endregion

        #region 重载等于运算符

        /// <summary>
        /// 重载等于运算符,判断条件为:自动序列 相同
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // The "is" test excludes null and other types, so the "as" cast below cannot produce
            // null.
            if ((obj == null) || !(obj is zd_articleClass))
            {
                return false;
            }

            var tmp = obj as zd_articleClass;
            // Equality compares only the id, so two unsaved records (both id 0) are equal even if
            // every other field differs. GetHashCode is not overridden to match, so hashed
            // collections will not treat equal records as duplicates.
            return ((this._id == tmp._id));
        }
        #endregion
    }
}
