/*
 * Serializable record implementing iData whose public properties each wrap one private field
 * without validation. Value equality is defined by EqualsIDataBase, which compares every one of
 * the twenty-three fields, and Equals reaches it only after confirming the argument is a
 * zd_accumulationfund. GetHashCode uses the id alone, so equal records always share a hash while
 * unequal ones may share it too. A field added later has to be added to EqualsIDataBase as well,
 * or records differing only in that field will compare equal.
 */
using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// Runtime serialization writes these private fields by name, so renaming or removing a field
    /// changes the serialized form.
    /// </summary>
    [Serializable]
    public class zd_accumulationfund : iData
    {
        #region Model
        /// <summary>
        /// Defaults to 0; GetHashCode hashes only this value, so every record whose id is still 0
        /// lands in the same hash bucket.
        /// </summary>
        private int _id;
        private string _accumulationfundCode;
        private string _accumulationfundname;
        private string _py;
        private string _mnenmonic;
        private string _company;
        private string _tel;
        private string _mobiel;
        private string _address;
        private string _accumulationfundcontent;
        /// <summary>
        /// Decimal equality is by value, so a price of 10.5 and one of 10.50 count as the same in
        /// EqualsIDataBase.
        /// </summary>
        private decimal _price;
        /// <summary>
        /// Both DateTime fields stay at DateTime.MinValue until assigned, so two records that never
        /// set them match on these fields.
        /// </summary>
        private DateTime _accumulationfunddate;
        private string _handled;
        private string _content;
        private int _adduserid;
        private int _click;
        private int _ispass;
        private int _state;
        private int _sort;
        private int _uc;
        /// <summary>
        /// Declared as long while its property uses Int64; both name the same 64-bit type, so the
        /// comparison in EqualsIDataBase is a plain integer test.
        /// </summary>
        private long _accvouchId;
        private string _remark;
        private DateTime _addtime;
        /// <summary>
        /// 自增ID
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string accumulationfundCode
        {
            set { _accumulationfundCode = value; }
            get { return _accumulationfundCode; }
        }
        public string accumulationfundName
        {
            set { _accumulationfundname = value; }
            get { return _accumulationfundname; }
        }
        /// <summary>
        /// 词首字母
        /// </summary>
        public string py
        {
            set { _py = value; }
            get { return _py; }
        }
        /// <summary>
        /// 词首字母缩写
        /// </summary>
        public string mnenmonic
        {
            set { _mnenmonic = value; }
            get { return _mnenmonic; }
        }
        public string company
        {
            set { _company = value; }
            get { return _company; }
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
        /// 手机
        /// </summary>
        public string mobiel
        {
            set { _mobiel = value; }
            get { return _mobiel; }
        }
        public string address
        {
            set { _address = value; }
            get { return _address; }
        }
        public string accumulationfundContent
        {
            set { _accumulationfundcontent = value; }
            get { return _accumulationfundcontent; }
        }
        public decimal price
        {
            set { _price = value; }
            get { return _price; }
        }
        public DateTime accumulationfundDate
        {
            set { _accumulationfunddate = value; }
            get { return _accumulationfunddate; }
        }
        public string handled
        {
            set { _handled = value; }
            get { return _handled; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string content
        {
            set { _content = value; }
            get { return _content; }
        }
        /// <summary>
        /// 录入者ID
        /// </summary>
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
        /// <summary>
        /// 是否有效
        /// </summary>
        public int ispass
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
        /// <summary>
        /// 排序
        /// </summary>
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
        /// <summary>
        /// 说明
        /// </summary>
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime addTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        /// <summary>
        /// 凭证ID
        /// </summary>
        public Int64 accvouchId
        {
            set { _accvouchId = value; }
            get { return _accvouchId; }
        }
        #endregion Model

        #region iData 成员

        public object Identity
        {
            set
            {
            }
            get
            {
                return null;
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

        #region 虚方法实现

        /// <summary>
        /// Equals主实现
        /// </summary>
        /// <param name="iModel">判等要素</param>
        /// <returns>是否相同</returns>
        private bool EqualsIDataBase(zd_accumulationfund iModel)
        {
            // Starts true and is only ever cleared; no check returns early, so all twenty-three
            // comparisons run even after the first mismatch, and the result is true only when
            // every field matches.
            bool eq = true;
            if (this._id != iModel.id) eq = false;
            // String fields use the string == operator, which compares contents ordinally and
            // case-sensitively, so two distinct string objects with the same characters match and
            // "Abc" does not match "abc"; a null field matches only another null.
            if (this._accumulationfundCode != iModel.accumulationfundCode) eq = false;
            if (this._accumulationfundname != iModel.accumulationfundName) eq = false;
            if (this._py != iModel.py) eq = false;
            if (this._mnenmonic != iModel.mnenmonic) eq = false;
            if (this._company != iModel.company) eq = false;
            if (this._tel != iModel.tel) eq = false;
            if (this._mobiel != iModel.mobiel) eq = false;
            if (this._address != iModel.address) eq = false;
            if (this._accumulationfundcontent != iModel.accumulationfundContent) eq = false;
            if (this._price != iModel.price) eq = false;
            if (this._accumulationfunddate != iModel.accumulationfundDate) eq = false;
            if (this._handled != iModel.handled) eq = false;
            if (this._content != iModel.content) eq = false;
            if (this._adduserid != iModel.addUserId) eq = false;
            if (this._click != iModel.click) eq = false;
            if (this._ispass != iModel.ispass) eq = false;
            if (this._state != iModel.state) eq = false;
            if (this._sort != iModel.sort) eq = false;
            if (this._uc != iModel.uc) eq = false;
            if (this._remark != iModel.remark) eq = false;
            // DateTime == compares ticks only, so two times with the same ticks but a different
            // Kind still match.
            if (this._addtime != iModel.addTime) eq = false;
            if (this._accvouchId != iModel.accvouchId) eq = false;
            return eq;
        }
        /// <summary>
        /// 重写Equals
        /// </summary>
        /// <param name="obj">判等要素</param>
        /// <returns>是否相同</returns>
        public override bool Equals(object obj)
        {
            // The as cast yields null for a null argument or any object not of this type or a type
            // derived from it, so those cases return false without throwing.
            zd_accumulationfund _id_obj = obj as zd_accumulationfund;
            if (_id_obj == null) return false;
            // With the same id 7 but prices 3 and 4, two records hash alike yet this returns
            // false; with all fields equal it returns true and their hashes, both taken from id 7,
            // agree as a hash table requires.
            bool b1 = this.EqualsIDataBase(_id_obj);
            return b1;
        }
        /// <summary>
        /// 重写GetHashCode
        /// </summary>
        /// <returns>哈希值</returns>
        public override int GetHashCode()
        {
            // Equal records have equal ids (EqualsIDataBase compares id too), so the id's hash serves.
            return _id.GetHashCode();
        }
        #endregion 虚方法实现

        #endregion
    }
}
