/*
 * Carries one purchase-invoice row as get/set properties over private fields, and implements iData
 * so shared data code can read and set its key through Identity. Equals compares content rather
 * than key: every property except id must match. The same invoice loaded twice under different ids
 * therefore counts as equal.
 */
using System;
using Pub.Core.Interfaces;
namespace BRITEZA.Model
{
	/// <summary>
	/// 数据表purchase的实体类（进项发票）.<br />
	/// 创建日期:2013-08-08<br />
	/// </summary>
	[Serializable]
	public class zd_purchase :iData
	{
		#region Model
		private int _id;
		private string _purchasecode;
		private string _purchasename;
		private string _py;
		private string _mnemonic;
		private string _vendorCode;
		private string _productcode;
		private string _productname;
		/// <summary>
		/// Starts at 0.00M, which carries a scale of two, so an unassigned price prints as 0.00 yet
		/// compares equal to 0M.
		/// </summary>
		private decimal _price = 0.00M;
		private int _payment;
        private string _handled;
        private int _adduserid;
		private int _click;
		private int _ispass;
		private int _state;
		/// <summary>
		/// billDate and addTime are separate values, and both stay at DateTime.MinValue until
		/// assigned.
		/// </summary>
		private DateTime _billdate;
		private string _remark;
		private int _sort;
		private int _uc;
        private DateTime _addtime;
		#endregion Model
	
        #region PublicFeild
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
		public string purchaseCode
		{
			set{ _purchasecode = value;}
			get{return _purchasecode;}
		}
		public string purchaseName
		{
			set{ _purchasename = value;}
			get{return _purchasename;}
		}
		public string py
		{
			set{ _py = value;}
			get{return _py;}
		}
		public string mnemonic
		{
			set{ _mnemonic = value;}
			get{return _mnemonic;}
		}
		public string vendorCode
		{
			set{ _vendorCode = value;}
			get{return _vendorCode;}
		}
		public string productCode
		{
			set{ _productcode = value;}
			get{return _productcode;}
		}
		public string productName
		{
			set{ _productname = value;}
			get{return _productname;}
		}
		public decimal price
		{
			set{ _price = value;}
			get{return _price;}
		}
		public int payment
		{
			set{ _payment = value;}
			get{return _payment;}
		}
		public string handled
		{
			set{ _handled = value;}
			get{return _handled;}
		}
		public int addUserId
		{
			set{ _adduserid = value;}
			get{return _adduserid;}
		}
		public int click
		{
			set{ _click = value;}
			get{return _click;}
		}
		/// <summary>
		/// This property is spelled ispass, while the article class uses isPass, so any code that
		/// binds by property name must match the casing of each type.
		/// </summary>
		public int ispass
		{
			set{ _ispass = value;}
			get{return _ispass;}
		}
		public int state
		{
			set{ _state = value;}
			get{return _state;}
		}
		public DateTime billDate
		{
			set{ _billdate = value;}
			get{return _billdate;}
		}
		public string remark
		{
			set{ _remark = value;}
			get{return _remark;}
		}
		public int sort
		{
			set{ _sort = value;}
			get{return _sort;}
		}
		public int uc
		{
			set{ _uc = value;}
			get{return _uc;}
		}
		public DateTime addTime
		{
			set{ _addtime = value;}
			get{return _addtime;}
		}
        #endregion

        #region 实现iData接口
        /// <summary>
        /// The setter unboxes its value, so only a boxed int is accepted: null throws
        /// NullReferenceException, and any other boxed type throws InvalidCastException.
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

            // The exact-type test means an instance of a derived class never equals a zd_purchase.
            if (obj.GetType() == this.GetType())
            {
                // id is not compared. price compares by numeric value, so 12.5M equals 12.50M.
                // Strings compare by value, with two nulls counting as equal.
                return this.addTime == ((zd_purchase)obj).addTime
                    && this.addUserId == ((zd_purchase)obj).addUserId
                    && this.billDate == ((zd_purchase)obj).billDate
                    && this.click == ((zd_purchase)obj).click
                    && this.handled == ((zd_purchase)obj).handled
                    && this.ispass == ((zd_purchase)obj).ispass
                    && this.mnemonic == ((zd_purchase)obj).mnemonic
                    && this.payment == ((zd_purchase)obj).payment
                    && this.price == ((zd_purchase)obj).price
                    && this.productCode == ((zd_purchase)obj).productCode
                    && this.productName == ((zd_purchase)obj).productName
                    && this.purchaseCode == ((zd_purchase)obj).purchaseCode
                    && this.purchaseName == ((zd_purchase)obj).purchaseName
                    && this.py == ((zd_purchase)obj).py
                    && this.remark == ((zd_purchase)obj).remark
                    && this.sort == ((zd_purchase)obj).sort
                    && this.state == ((zd_purchase)obj).state
                    && this.uc == ((zd_purchase)obj).uc
                    && this.vendorCode == ((zd_purchase)obj).vendorCode
                 ;
            }
            return false;
        }
        #endregion
    }
}
