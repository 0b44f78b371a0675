/*
 * Holds one row of the zd_gl_accass table as get/set properties over private fields: string code
 * keys, an integer year and period, and a mix of int and decimal amount fields. It implements no
 * Identity and overrides no Equals, so instances compare by reference and must be matched field by
 * field.
 */
using System;
namespace BRITEZA.Model
{
    /// <summary>
    /// 数据表zd_gl_accass的实体类（全局设置-业务自定义）.<br />
    /// 创建日期:2017-11-01<br />
    /// </summary>
    [Serializable]
    public class zd_gl_accass
    {
        /// <summary>
        /// Nothing is initialised here, so decimals start at 0M, ints at 0, strings at null and
        /// addTime at DateTime.MinValue.
        /// </summary>
        public zd_gl_accass()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// The six code strings are independent, and nothing here requires any of them to be set,
        /// so code that reads them must allow for null.
        /// </summary>
        private string _codecode;
        private string _personcode;
        private string _customercode;
        private string _vendorcode;
        private string _itemclasscode;
        private string _itemcode;
        /// <summary>
        /// years and period are stored as given, with no range check, so a period of 0 or 13 is
        /// accepted unchanged.
        /// </summary>
        private int _years;
        private int _period;
        /// <summary>
        /// mbd and med are ints while the fields around them are decimals, so assigning a decimal
        /// to them needs an explicit cast, which truncates: 2.7M becomes 2.
        /// </summary>
        private int _mbd;
        /// <summary>
        /// Each decimal keeps the scale it is given, so 1.5M and 1.50M format differently as text
        /// but compare equal.
        /// </summary>
        private decimal _mb;
        private decimal _md;
        private decimal _mc;
        private int _med;
        private decimal _me;
        private decimal _nb;
        private decimal _nd;
        private decimal _nc;
        private decimal _ne;
        private int _adduserid;
        private int _ispass;
        private int _state;
        private int _sort;
        private int _uc;
        private string _remark;
        /// <summary>
        /// The Serializable attribute persists these private fields, so renaming one stops
        /// instances serialized before the rename from reading back into it.
        /// </summary>
        private DateTime _addtime;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string codeCode
        {
            set { _codecode = value; }
            get { return _codecode; }
        }
        public string personCode
        {
            set { _personcode = value; }
            get { return _personcode; }
        }
        public string customerCode
        {
            set { _customercode = value; }
            get { return _customercode; }
        }
        public string vendorCode
        {
            set { _vendorcode = value; }
            get { return _vendorcode; }
        }
        public string itemClassCode
        {
            set { _itemclasscode = value; }
            get { return _itemclasscode; }
        }
        public string itemCode
        {
            set { _itemcode = value; }
            get { return _itemcode; }
        }
        public int years
        {
            set { _years = value; }
            get { return _years; }
        }
        public int period
        {
            set { _period = value; }
            get { return _period; }
        }
        public int mbd
        {
            set { _mbd = value; }
            get { return _mbd; }
        }
        public decimal mb
        {
            set { _mb = value; }
            get { return _mb; }
        }
        public decimal md
        {
            set { _md = value; }
            get { return _md; }
        }
        public decimal mc
        {
            set { _mc = value; }
            get { return _mc; }
        }
        public int med
        {
            set { _med = value; }
            get { return _med; }
        }
        public decimal me
        {
            set { _me = value; }
            get { return _me; }
        }
        public decimal nb
        {
            set { _nb = value; }
            get { return _nb; }
        }
        public decimal nd
        {
            set { _nd = value; }
            get { return _nd; }
        }
        public decimal nc
        {
            set { _nc = value; }
            get { return _nc; }
        }
        public decimal ne
        {
            set { _ne = value; }
            get { return _ne; }
        }
        public int addUserId
        {
            set { _adduserid = value; }
            get { return _adduserid; }
        }
        public int isPass
        {
            set { _ispass = value; }
            get { return _ispass; }
        }
        public int state
        {
            set { _state = value; }
            get { return _state; }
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
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public DateTime addTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        #endregion Model
    }
}
