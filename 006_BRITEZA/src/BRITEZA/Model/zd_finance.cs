/*
 * Holds one zd_finance row behind the iData interface, with each column as a property over a
 * private field whose setter stores the value without validation. Amounts use decimal, dates use
 * DateTime and the flag-like columns use int, so an instance built with the empty constructor
 * starts with 0s, nulls and DateTime.MinValue until the caller fills it. Clone gives an
 * independent copy and Equals compares by reference.
 */
using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// 数据表zd_finance的业务类
	/// </summary>
    [System.Serializable]
    public class zd_finance : Pub.Core.Interfaces.iData
    {

        #region 构造函数
        public zd_finance() { }
        #endregion

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _financecode;
        public string financeCode
        {
            get { return _financecode; }
            set { _financecode = value; }
        }
        private string _financename;
        public string financeName
        {
            get { return _financename; }
            set { _financename = value; }
        }
        private string _py;
        public string py
        {
            get { return _py; }
            set { _py = value; }
        }
        private string _mnenmonic;
        public string mnenmonic
        {
            get { return _mnenmonic; }
            set { _mnenmonic = value; }
        }
        private string _company;
        public string company
        {
            get { return _company; }
            set { _company = value; }
        }
        private string _tel;
        public string tel
        {
            get { return _tel; }
            set { _tel = value; }
        }
        private string _mobiel;
        public string mobiel
        {
            get { return _mobiel; }
            set { _mobiel = value; }
        }
        private string _address;
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        private string _financecontent;
        public string financeContent
        {
            get { return _financecontent; }
            set { _financecontent = value; }
        }
        /// <summary>
        /// decimal keeps base-10 amounts exact, so adding 0.1 and 0.2 in price arithmetic gives
        /// exactly 0.3 rather than a binary rounding error.
        /// </summary>
        private decimal _price;
        public decimal price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// financeDate and billDate are independent; nothing here orders them or sets either, so an
        /// unset one stays DateTime.MinValue.
        /// </summary>
        private DateTime _financedate;
        public DateTime financeDate
        {
            get { return _financedate; }
            set { _financedate = value; }
        }
        private DateTime _billdate;
        public DateTime billDate
        {
            get { return _billdate; }
            set { _billdate = value; }
        }
        private string _handled;
        public string handled
        {
            get { return _handled; }
            set { _handled = value; }
        }
        private string _content;
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private int _adduserid;
        public int addUserId
        {
            get { return _adduserid; }
            set { _adduserid = value; }
        }
        /// <summary>
        /// click, ispass, state, sort and uc accept any int, including negatives; which values mean
        /// what is left to the code that reads them.
        /// </summary>
        private int _click;
        public int click
        {
            get { return _click; }
            set { _click = value; }
        }
        private int _ispass;
        public int ispass
        {
            get { return _ispass; }
            set { _ispass = value; }
        }
        private int _state;
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        private int _sort;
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
        private string _remark;
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// addTime is not stamped automatically; the caller must set it, or it reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _addtime;
        public DateTime addTime
        {
            get { return _addtime; }
            set { _addtime = value; }
        }


        /// <summary>
        /// 记录标识
        /// </summary>
        public object Identity
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public Pub.Core.Interfaces.iData Clone()
        {
            // The shallow copy is enough here because every field is a value type or an immutable
            // string, so editing the clone never alters this instance.
            return this.MemberwiseClone() as Pub.Core.Interfaces.iData;
        }

        /// <summary>
        /// 为空判断
        /// </summary>
        public bool IsEmpty { get { return true; } }

        /// <summary>
        /// 相等对象判断
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj)
        {
            // Comparison defers to object, so it is reference equality: a clone with identical
            // values is not Equal to its source.
            return base.Equals(obj);
        }
    }
}
