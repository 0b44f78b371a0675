/*
 * Holds one article record, with its texts, links, display time window, counter and status flags,
 * as serializable private fields behind get/set properties that store values unchanged. It
 * implements iData so callers can shallow-copy it, test it for emptiness and compare it. IsEmpty
 * and Equals read only the long _id, so identity rests on that single key, and an article whose id
 * is 0 counts as empty. Identity has its own storage and plays no part in those checks.
 */
using System;

namespace BRITEZA.Model
{
    /// <summary>
    /// zd_article:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class zd_article : Pub.Core.Interfaces.iData
    {
        /// <summary>
        /// Leaves every field at its default: strings null, numbers 0, and the three DateTimes at
        /// DateTime.MinValue, so an article built this way is empty by IsEmpty.
        /// </summary>
        public zd_article()
        { }
        #region Model
        /// <summary>
        /// A long key, unlike the int keys of the other iData entities here. IsEmpty and Equals
        /// both read it.
        /// </summary>
        private long _id;
        private string _title;
        private string _subtitle;
        private string _color;
        private string _keyword;
        private string _con;
        /// <summary>
        /// The HTML body is stored as given. This class neither encodes nor strips it.
        /// </summary>
        private string _content;
        private string _articleclasscode;
        private string _author;
        private string _owner;
        private string _ip;
        private string _pic;
        private string _hrefs;
        private DateTime _addtime;
        /// <summary>
        /// startTime and endTime are stored independently. Nothing here checks that the start comes
        /// before the end, and each stays DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _starttime;
        private DateTime _endtime;
        private int _adduserid;
        /// <summary>
        /// The setter only stores the value it is given. Nothing in this class increments the count
        /// or guards it against overflow.
        /// </summary>
        private int _click;
        private int _ispass;
        private int _ishot;
        /// <summary>
        /// The setter does not limit state to the 0 to 4 codes listed on the property, so any int
        /// is kept.
        /// </summary>
        private int _state;
        private string _remark;
        private int _sort;
        private int _uc;
        private string _mnemonic;
        /// <summary>
        /// 文章id
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string title
        {
            set { _title = value; }
            get { return _title; }
        }
        /// <summary>
        /// 副标题
        /// </summary>
        public string subTitle
        {
            set { _subtitle = value; }
            get { return _subtitle; }
        }
        /// <summary>
        /// 标题颜色
        /// </summary>
        public string color
        {
            set { _color = value; }
            get { return _color; }
        }
        /// <summary>
        /// 关键字
        /// </summary>
        public string keyWord
        {
            set { _keyword = value; }
            get { return _keyword; }
        }
        /// <summary>
        /// 文章描述
        /// </summary>
        public string con
        {
            set { _con = value; }
            get { return _con; }
        }
        /// <summary>
        /// hmtl文本
        /// </summary>
        public string content
        {
            set { _content = value; }
            get { return _content; }
        }
        /// <summary>
        /// 文章类别：控制文章移位
        /// </summary>
        public string articleClassCode
        {
            set { _articleclasscode = value; }
            get { return _articleclasscode; }
        }
        /// <summary>
        /// 文章来源
        /// </summary>
        public string author
        {
            set { _author = value; }
            get { return _author; }
        }
        /// <summary>
        /// 责任编辑
        /// </summary>
        public string owner
        {
            set { _owner = value; }
            get { return _owner; }
        }
        /// <summary>
        /// 提交人IP（没用）
        /// </summary>
        public string ip
        {
            set { _ip = value; }
            get { return _ip; }
        }
        /// <summary>
        /// 图片（包括网址，可以为空）
        /// </summary>
        public string pic
        {
            set { _pic = value; }
            get { return _pic; }
        }
        /// <summary>
        /// 转向链接，如果为空，不影响
        /// </summary>
        public string hrefs
        {
            set { _hrefs = value; }
            get { return _hrefs; }
        }
        /// <summary>
        /// 菜品体系字符
        /// </summary>
        public string mnemonic
        {
            set { _mnemonic = value; }
            get { return _mnemonic; }
        }
        /// <summary>
        /// 文章创建时间
        /// </summary>
        public DateTime addTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        /// <summary>
        /// 开始显示时间
        /// </summary>
        public DateTime startTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        /// <summary>
        /// 最晚显示时间
        /// </summary>
        public DateTime endTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        /// <summary>
        /// 创建文章用户
        /// </summary>
        public int addUserId
        {
            set { _adduserid = value; }
            get { return _adduserid; }
        }
        /// <summary>
        /// 点击率
        /// </summary>
        public int click
        {
            set { _click = value; }
            get { return _click; }
        }
        /// <summary>
        /// 审核状态
        /// </summary>
        public int isPass
        {
            set { _ispass = value; }
            get { return _ispass; }
        }
        /// <summary>
        /// 热点状态
        /// </summary>
        public int isHot
        {
            set { _ishot = value; }
            get { return _ishot; }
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
        /// 标记、备注
        /// </summary>
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        /// <summary>
        /// 记录修改时间
        /// </summary>
        public int uc
        {
            set { _uc = value; }
            get { return _uc; }
        }
        #endregion Model

        #region iData
        /// <summary>
        /// Auto-property, separate from _id. Writing it affects neither id, IsEmpty nor Equals.
        /// </summary>
        public object Identity { get; set; }
        public Pub.Core.Interfaces.iData Clone()
        {
            // Makes a shallow copy. Strings are shared but immutable, and the value fields,
            // including the long id, are copied. The object held in Identity is shared by both
            // copies.
            return this.MemberwiseClone() as Pub.Core.Interfaces.iData;
        }
        public bool IsEmpty
        {
            // default(int) is 0, widened to long, so the test is _id == 0. Example: id 5000000000
            // is beyond int range but still non-empty.
            get { return this._id == default(int); }
        }
        public override bool Equals(object obj)
        {
            // Compares only the long ids. Articles with different titles but the same id are
            // equal. Null or any object that is not a zd_article gives false.
            if (obj is zd_article)
                return (obj as zd_article)._id == this._id;

            return false;
        }
        #endregion
    }
}
