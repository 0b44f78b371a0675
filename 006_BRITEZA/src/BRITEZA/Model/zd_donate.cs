/*
 * Holds one donation record as mutable data and gives it record identity through the iData
 * members. Clone makes a shallow copy, Equals and IsEmpty look only at the int id, and Identity
 * exposes that same id as an object. The other properties each read and write their own private
 * field with no checks. Because one field drives equality, emptiness and Identity, changing it
 * through either id or Identity changes all three at once.
 */
namespace BRITEZA.Model
{
    using System;
    using System.Runtime.CompilerServices;
    using Pub.Core.Interfaces;

    [Serializable]
    public class zd_donate : iData
    {
        /// <summary>
        /// A new instance holds 0 here and so starts out empty.
        /// </summary>
        private int _id;
        private string _donatecode;
        private string _donatename;
        private string _py;
        private string _mnenmonic;
        private string _donor;
        private string _tel;
        private string _mobile;
        private string _donation;
        private string _address;
        /// <summary>
        /// A decimal, so base-10 fractions such as 0.10 are stored exactly; nothing here derives
        /// this value or checks its sign.
        /// </summary>
        private decimal _price;
        private DateTime _donatedate;
        private string _handled;
        private string _content;
        private int _adduserid;
        private int _click;
        private int _ispass;
        private int _state;
        private string _remark;
        private int _sort;
        private int _uc;
        private DateTime _addtime;

        /// <summary>
        /// MemberwiseClone copies every field. All of them are immutable strings or value types, so
        /// the copy shares no mutable state and can be edited without touching the original.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public iData Clone()
        {
            return (iData)this.MemberwiseClone();
        }

        /// <summary>
        /// Equal when obj is a zd_donate, or a type derived from it, with the same id, whatever its
        /// other fields hold; null or any other type gives false. Two new records that both have id
        /// 0 therefore compare equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            zd_donate other = obj as zd_donate;
            return other != null && other._id == this._id;
        }

        public int id { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._id; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._id = value; } }

        /// <summary>
        /// True only while id is 0; every other value, negative ones included, counts as not empty.
        /// </summary>
        public bool IsEmpty { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._id == 0; } }

        public string donateCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._donatecode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._donatecode = value; } }

        public string donateName { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._donatename; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._donatename = value; } }

        public string py { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._py; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._py = value; } }

        public string mnenmonic { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._mnenmonic; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._mnenmonic = value; } }

        public string donor { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._donor; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._donor = value; } }

        public string tel { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._tel; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._tel = value; } }

        public string mobile { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._mobile; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._mobile = value; } }

        public string donation { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._donation; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._donation = value; } }

        public string address { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._address; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._address = value; } }

        public decimal price { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._price; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._price = value; } }

        public DateTime donateDate { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._donatedate; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._donatedate = value; } }

        public string handled { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._handled; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._handled = value; } }

        public string content { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._content; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._content = value; } }

        public int addUserId { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._adduserid; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._adduserid = value; } }

        public int click { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._click; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._click = value; } }

        /// <summary>
        /// This class names the property ispass in lower case, where sys_area, sys_update and
        /// zd_jtnc_production use isPass.
        /// </summary>
        public int ispass { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._ispass; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._ispass = value; } }

        public int state { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._state; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._state = value; } }

        public string remark { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._remark; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._remark = value; } }

        public int sort { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._sort; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._sort = value; } }

        public int uc { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._uc; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._uc = value; } }

        public DateTime addTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._addtime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._addtime = value; } }

        /// <summary>
        /// Get boxes the int id. On set, Convert.ToInt32 turns null into 0 (empty), the string "42"
        /// into 42 and a double 2.5 into 2 (it rounds half to even). It throws on a non-numeric
        /// string or on a value outside the int range.
        /// </summary>
        public object Identity { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._id; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._id = Convert.ToInt32(value); } }
    }
}
