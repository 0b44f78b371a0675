/*
 * Holds one record keyed by a long id, with two string titles, several int and decimal counters,
 * two DateTime values and bookkeeping integers plus a remark, and implements iData. Identity
 * exposes the same _id as id. Clone and Equals each handle all twenty private fields in
 * declaration order. A new field needs a line in both, or clones stop comparing equal to their
 * source.
 */
using System;

using System.Data.SqlClient;
using Pub.Core.Interfaces;
namespace BRITEZA.Model
{
    /// <summary>
    /// Binary serialization writes these private fields by name, so renaming or retyping one breaks
    /// reading data saved before the change.
    /// </summary>
    [System.Serializable]
    public class zd_hf_laodongtouru : iData
    {
        #region 成员变量
        /// <summary>
        /// The key is a long here, so Identity hands out a boxed long and its setter accepts only a
        /// boxed long.
        /// </summary>
        private long _id;
        private string _title;
        private string _subTitle;
        private int _jtcyldtrren;
        /// <summary>
        /// The three decimal fields default to 0 and keep the scale they were given. Equals still
        /// treats 1.5m and 1.50m as the same value.
        /// </summary>
        private decimal _jtcyldtrday;
        private int _ggldtrdqren;
        private decimal _ggldtrdqday;
        private int _ggldtrcqren;
        private decimal _ggldtrcqday;
        private int _jsyglrytrzzren;
        private int _jsyglrytrjzren;
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue until set, so a fresh instance carries
        /// that value rather than a missing date.
        /// </summary>
        private DateTime _addTime;
        private DateTime _billDate;
        private int _addUserId;
        private int _click;
        private int _isPass;
        private int _state;
        private string _remark;
        private int _sort;
        private int _uc;
        #endregion
        public long id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public string title
        {
            get { return this._title; }
            set { this._title = value; }
        }
        public string subTitle
        {
            get { return this._subTitle; }
            set { this._subTitle = value; }
        }
        public int jtcyldtrren
        {
            get { return this._jtcyldtrren; }
            set { this._jtcyldtrren = value; }
        }
        public decimal jtcyldtrday
        {
            get { return this._jtcyldtrday; }
            set { this._jtcyldtrday = value; }
        }
        public int ggldtrdqren
        {
            get { return this._ggldtrdqren; }
            set { this._ggldtrdqren = value; }
        }
        public decimal ggldtrdqday
        {
            get { return this._ggldtrdqday; }
            set { this._ggldtrdqday = value; }
        }
        public int ggldtrcqren
        {
            get { return this._ggldtrcqren; }
            set { this._ggldtrcqren = value; }
        }
        public decimal ggldtrcqday
        {
            get { return this._ggldtrcqday; }
            set { this._ggldtrcqday = value; }
        }
        public int jsyglrytrzzren
        {
            get { return this._jsyglrytrzzren; }
            set { this._jsyglrytrzzren = value; }
        }
        public int jsyglrytrjzren
        {
            get { return this._jsyglrytrjzren; }
            set { this._jsyglrytrjzren = value; }
        }
        public DateTime addTime
        {
            get { return this._addTime; }
            set { this._addTime = value; }
        }
        public DateTime billDate
        {
            get { return this._billDate; }
            set { this._billDate = value; }
        }
        public int addUserId
        {
            get { return this._addUserId; }
            set { this._addUserId = value; }
        }
        public int click
        {
            get { return this._click; }
            set { this._click = value; }
        }
        public int isPass
        {
            get { return this._isPass; }
            set { this._isPass = value; }
        }
        public int state
        {
            get { return this._state; }
            set { this._state = value; }
        }
        public string remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }
        public int sort
        {
            get { return this._sort; }
            set { this._sort = value; }
        }
        public int uc
        {
            get { return this._uc; }
            set { this._uc = value; }
        }
        /// <summary>
        /// 标识ID
        /// </summary>
        public object Identity
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unboxing needs the exact boxed type: a boxed int 5 throws InvalidCastException
                // here even though int widens to long, so callers must pass 5L or a long variable.
                // Null throws NullReferenceException.
                this._id = (long)value;
            }
        }
        /// <summary>
        /// 复制结构
        /// </summary>
        /// <returns>返回复制结果</returns>
        public iData Clone()
        {
            // The copy is built field by field through the private fields, so no property setter
            // runs. Strings are immutable and are shared by reference, so later setting a property
            // on either object never changes the other.
            zd_hf_laodongtouru result = new zd_hf_laodongtouru();
            result._id = _id;
            result._title = _title;
            result._subTitle = _subTitle;
            result._jtcyldtrren = _jtcyldtrren;
            result._jtcyldtrday = _jtcyldtrday;
            result._ggldtrdqren = _ggldtrdqren;
            result._ggldtrdqday = _ggldtrdqday;
            result._ggldtrcqren = _ggldtrcqren;
            result._ggldtrcqday = _ggldtrcqday;
            result._jsyglrytrzzren = _jsyglrytrzzren;
            result._jsyglrytrjzren = _jsyglrytrjzren;
            result._addTime = _addTime;
            result._billDate = _billDate;
            result._addUserId = _addUserId;
            result._click = _click;
            result._isPass = _isPass;
            result._state = _state;
            result._remark = _remark;
            result._sort = _sort;
            result._uc = _uc;
            return result;
        }
        public bool IsEmpty
        {
            get
            {
                // With a long key, 0 and every negative value count as empty. A freshly
                // constructed instance is therefore empty until an id of 1 or more is assigned.
                if (this._id <= 0) return true;
                return false;
            }
        }
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // The is test also accepts instances of a subclass, and such an object is compared on
            // these fields alone.
            if (!(obj is zd_hf_laodongtouru)) return false;
            zd_hf_laodongtouru cl = ((zd_hf_laodongtouru)(obj));
            if (!this._id.Equals(cl._id)) return false;
            // The static string.Equals is ordinal and case-sensitive, so "A" and "a" differ. Two
            // null strings match and null against text does not, with no exception either way.
            if (!string.Equals(this._title, cl._title)) return false;
            if (!string.Equals(this._subTitle, cl._subTitle)) return false;
            if (!this._jtcyldtrren.Equals(cl._jtcyldtrren)) return false;
            // decimal.Equals compares numeric value and ignores scale, so 2.0m against 2.00m
            // passes this check while 2.0m against 2.01m fails it.
            if (!this._jtcyldtrday.Equals(cl._jtcyldtrday)) return false;
            if (!this._ggldtrdqren.Equals(cl._ggldtrdqren)) return false;
            if (!this._ggldtrdqday.Equals(cl._ggldtrdqday)) return false;
            if (!this._ggldtrcqren.Equals(cl._ggldtrcqren)) return false;
            if (!this._ggldtrcqday.Equals(cl._ggldtrcqday)) return false;
            if (!this._jsyglrytrzzren.Equals(cl._jsyglrytrzzren)) return false;
            if (!this._jsyglrytrjzren.Equals(cl._jsyglrytrjzren)) return false;
            // DateTime.Equals compares ticks only. Two times with the same ticks but different
            // DateTimeKind values are equal, and a millisecond apart they are not.
            if (!this._addTime.Equals(cl._addTime)) return false;
            if (!this._billDate.Equals(cl._billDate)) return false;
            if (!this._addUserId.Equals(cl._addUserId)) return false;
            if (!this._click.Equals(cl._click)) return false;
            if (!this._isPass.Equals(cl._isPass)) return false;
            if (!this._state.Equals(cl._state)) return false;
            if (!string.Equals(this._remark, cl._remark)) return false;
            if (!this._sort.Equals(cl._sort)) return false;
            if (!this._uc.Equals(cl._uc)) return false;
            // Reached only when all twenty fields match. A clone taken with Clone and left
            // unchanged comes out equal here.
            return true;
        }
    }
}
