/*
 * Carries one article-category record as plain properties over private backing fields, and plugs
 * it into shared data code through the iData interface. Identity exposes the integer id as an
 * object. The Equals override judges sameness by content rather than by key, so two records with
 * equal fields count as equal even when their ids differ.
 */
using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// 数据表sys_articleClass的实体类
    /// </summary>
    [Serializable]
    public class sys_articleClass: iData
    {
        /// <summary>
        /// Nothing is assigned here, so every int starts at 0, every string at null and addTime at
        /// DateTime.MinValue until a caller sets them.
        /// </summary>
        public sys_articleClass()
        { }
        #region Model
        /// <summary>
        /// The Serializable attribute serializes these private fields, not the properties, so
        /// renaming a field changes the serialized shape of stored or transferred instances.
        /// </summary>
        private int _id;
        private string _classcode;
        private string _classname;
        private string _parentcode;
        private string _pic;
        private string _ip;
        private string _hrefs;
        private DateTime _addtime;
        private int _adduserid;
        private int _click;
        private int _ispass;
        private int _ishot;
        private int _state;
        private string _remark;
        private int _sort;
        private int _uc;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string classCode
        {
            set { _classcode = value; }
            get { return _classcode; }
        }
        public string className
        {
            set { _classname = value; }
            get { return _classname; }
        }
        /// <summary>
        /// parentCode is a plain string; nothing here checks that it matches the classCode of
        /// another record.
        /// </summary>
        public string parentCode
        {
            set { _parentcode = value; }
            get { return _parentcode; }
        }
        public string pic
        {
            set { _pic = value; }
            get { return _pic; }
        }
        public string ip
        {
            set { _ip = value; }
            get { return _ip; }
        }
        public string hrefs
        {
            set { _hrefs = value; }
            get { return _hrefs; }
        }
        public DateTime addTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        public int addUserId
        {
            set { _adduserid = value; }
            get { return _adduserid; }
        }
        public int click
        {
            set { _click = value; }
            get { return _click; }
        }
        public int isPass
        {
            set { _ispass = value; }
            get { return _ispass; }
        }
        public int isHot
        {
            set { _ishot = value; }
            get { return _ishot; }
        }
        public int state
        {
            set { _state = value; }
            get { return _state; }
        }
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public int sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        public int uc
        {
            set { _uc = value; }
            get { return _uc; }
        }
        #endregion Model


        #region 实现iData接口
        /// <summary>
        /// The setter unboxes its value, so only a boxed int is accepted: a boxed long or string
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        public object Identity
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = (int)value;
            }
        }
        public iData Clone()
        {
            return null;
        }

        public bool IsEmpty
        {
            get { return true; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // An exact type match is required, so an instance of a derived class never equals a
            // sys_articleClass, even when every field is the same.
            if (obj.GetType() == this.GetType())
            {
                // id is left out of this comparison. Strings compare by value, and two nulls count
                // as equal. addTime compares DateTime ticks only, so a local and a UTC value with
                // the same ticks are equal.
                return this.addTime == ((sys_articleClass)obj).addTime
                    && this.addUserId == ((sys_articleClass)obj).addUserId
                    && this.classCode == ((sys_articleClass)obj).classCode
                    && this.className == ((sys_articleClass)obj).className
                    && this.click == ((sys_articleClass)obj).click
                    && this.hrefs == ((sys_articleClass)obj).hrefs
                    && this.ip == ((sys_articleClass)obj).ip
                    && this.isHot == ((sys_articleClass)obj).isHot
                    && this.isPass == ((sys_articleClass)obj).isPass
                    && this.parentCode == ((sys_articleClass)obj).parentCode
                    && this.pic == ((sys_articleClass)obj).pic
                    && this.remark == ((sys_articleClass)obj).remark
                    && this.sort == ((sys_articleClass)obj).sort
                    && this.state == ((sys_articleClass)obj).state
                    && this.uc == ((sys_articleClass)obj).uc
                 ;
            }
            return false;
        }
        #endregion

    }
}
