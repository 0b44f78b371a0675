/*
 * Holds one production record as mutable data, with record identity through the iData members. A
 * long id drives Equals, IsEmpty, Identity and the ToGetFilter condition, and Clone returns a
 * shallow copy. The remaining members are plain properties over private fields: codes and names,
 * three decimal amounts, four DateTime stamps, three user ids, and numbered int and string pairs.
 * None of them is validated or derived from the others.
 */
namespace BRITEZA.Model
{
    using System;
    using System.Runtime.CompilerServices;
    using Pub.Core.Interfaces;

    [Serializable]
    public class zd_jtnc_production : iData
    {
        /// <summary>
        /// Because this field is a long, Identity converts with Convert.ToInt64 and IsEmpty
        /// compares with 0L; a new instance starts at 0 and counts as empty.
        /// </summary>
        private long _id;
        private string _productioncode;
        private string _productcode;
        private string _productname;
        private string _productguige;
        /// <summary>
        /// num, price and zongjine are independent decimals, and setting num or price does not
        /// update zongjine. With num 3 and price 2.50, zongjine keeps its last assigned value, 0 on
        /// a new record, until code sets it.
        /// </summary>
        private decimal _num;
        private decimal _price;
        private decimal _zongjine;
        private string _shengchandanweicode;
        private string _shengchandanwei;
        private string _xiaoshoudanweicode;
        private string _xiaoshoudanwei;
        private string _shengchanpihao;
        private string _piaojuhao;
        /// <summary>
        /// Two int and two string fields numbered 1 and 2, with no logic attached; the ints default
        /// to 0 and the strings to null.
        /// </summary>
        private int _ibeiyong1;
        private int _ibeiyong2;
        private string _sbeiyong1;
        private string _sbeiyong2;
        /// <summary>
        /// All four DateTime fields default to DateTime.MinValue rather than null, so code that
        /// needs to know whether a stamp was ever assigned has to compare against
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _addtime;
        private DateTime _billtime;
        private DateTime _checktime;
        private DateTime _booktime;
        /// <summary>
        /// These user ids default to 0. Nothing ties them to the timestamps above, so setting
        /// checkTime leaves checkUserId unchanged.
        /// </summary>
        private int _adduserid;
        private int _checkuserid;
        private int _bookuserid;
        private int _ispass;
        private int _state;
        private string _remark;
        private int _sort;
        private int _uc;
        /// <summary>
        /// mnemonic, itemName, classCode and itemCode are plain strings; nothing copies them from,
        /// or checks them against, the product code and name fields.
        /// </summary>
        private string _mnemonic;
        private string _itemname;
        private string _classcode;
        private string _itemcode;

        /// <summary>
        /// Shallow copy via MemberwiseClone. Every field is a string, decimal, integer or DateTime,
        /// so the clone and the original can be changed independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public iData Clone()
        {
            return (iData)this.MemberwiseClone();
        }

        /// <summary>
        /// Matches only another zd_jtnc_production, or a type derived from it, with the same long
        /// id. A zd_donate with the same number gives false because the as-cast yields null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            zd_jtnc_production other = obj as zd_jtnc_production;
            return other != null && other._id == this._id;
        }

        public long id { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._id; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._id = value; } }

        /// <summary>
        /// True only for id 0; negative ids count as not empty.
        /// </summary>
        public bool IsEmpty { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._id == 0L; } }

        public string productionCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._productioncode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._productioncode = value; } }

        public string productCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._productcode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._productcode = value; } }

        public string productName { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._productname; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._productname = value; } }

        public string productGuiGe { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._productguige; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._productguige = value; } }

        public decimal num { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._num; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._num = value; } }

        public decimal price { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._price; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._price = value; } }

        public decimal zongjine { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._zongjine; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._zongjine = value; } }

        public string shengChanDanWeiCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._shengchandanweicode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._shengchandanweicode = value; } }

        public string shengChanDanWei { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._shengchandanwei; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._shengchandanwei = value; } }

        public string xiaoShouDanWeiCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._xiaoshoudanweicode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._xiaoshoudanweicode = value; } }

        public string xiaoShouDanWei { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._xiaoshoudanwei; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._xiaoshoudanwei = value; } }

        public string shengChanPiHao { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._shengchanpihao; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._shengchanpihao = value; } }

        public string piaoJuHao { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._piaojuhao; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._piaojuhao = value; } }

        public int iBeiYong1 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._ibeiyong1; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._ibeiyong1 = value; } }

        public int iBeiYong2 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._ibeiyong2; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._ibeiyong2 = value; } }

        public string sBeiYong1 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._sbeiyong1; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._sbeiyong1 = value; } }

        public string sBeiYong2 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._sbeiyong2; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._sbeiyong2 = value; } }

        public DateTime addTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._addtime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._addtime = value; } }

        public DateTime billTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._billtime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._billtime = value; } }

        public DateTime checkTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._checktime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._checktime = value; } }

        public DateTime bookTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._booktime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._booktime = value; } }

        public int addUserId { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._adduserid; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._adduserid = value; } }

        public int checkUserId { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._checkuserid; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._checkuserid = value; } }

        public int bookUserId { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._bookuserid; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._bookuserid = value; } }

        public int isPass { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._ispass; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._ispass = value; } }

        public int state { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._state; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._state = value; } }

        public string remark { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._remark; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._remark = value; } }

        public int sort { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._sort; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._sort = value; } }

        public int uc { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._uc; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._uc = value; } }

        public string mnemonic { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._mnemonic; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._mnemonic = value; } }

        public string itemName { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._itemname; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._itemname = value; } }

        public string classCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._classcode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._classcode = value; } }

        public string itemCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._itemcode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._itemcode = value; } }

        /// <summary>The condition that finds this record (for a subquery over zd_jtnc_production).</summary>
        public string ToGetFilter()
        {
            // The long id is written in decimal with no quoting, so id 42 gives "id=42" and a new
            // record gives "id=0".
            return "id=" + this._id;
        }

        /// <summary>
        /// Get boxes the long id. On set, Convert.ToInt64 turns null into 0, the string "42" into
        /// 42 and a decimal 4.5 into 4 (it rounds half to even). It throws on a non-numeric string
        /// or on a value outside the long range.
        /// </summary>
        public object Identity { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._id; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._id = Convert.ToInt64(value); } }
    }
}
