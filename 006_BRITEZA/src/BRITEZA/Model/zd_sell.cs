/*
 * Holds one sales order record (order, customer and product codes, amount, payment and bill date)
 * as unchecked properties over private fields for the Pub.Core iData contract. Identity parses ids
 * through int.Parse, Clone makes a shallow copy, and Equals treats any two instances with the same
 * id as equal regardless of their other fields.
 */
using System;
using Pub.Core.Interfaces;

 
namespace BRITEZA.Model
{
	/// <summary>
	/// zd_sell:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_sell:iData
	{
		public zd_sell()
		{}
		#region Model
		private int _id;
		private string _sellcode;
		private string _sellname;
		private string _py;
		private string _mnemonic;
		private string _customercode;
		private string _productcode;
		private string _productname;
		/// <summary>
		/// Decimal amount, 0 until it is set. Decimal keeps base-10 fractions exact, so 0.1 + 0.2
		/// is exactly 0.3.
		/// </summary>
		private decimal _price;
		private int _payment=0;
		private string _handled;
		private int _adduserid=0;
		private int _click=0;
		private int _ispass=0;
		private int _state=0;
		/// <summary>
		/// billDate and addTime have no initializer, so both read as DateTime.MinValue until they
		/// are assigned.
		/// </summary>
		private DateTime _billdate;
		private string _remark;
		private int _sort=0;
		private int _uc=0;
		private DateTime _addtime;
		/// <summary>
		/// Primary key, the only field Equals compares and the one Identity reads and writes.
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// sell订单号
		/// </summary>
		public string sellCode
		{
			set{ _sellcode=value;}
			get{return _sellcode;}
		}
		/// <summary>
		/// 订单名称
		/// </summary>
		public string sellName
		{
			set{ _sellname=value;}
			get{return _sellname;}
		}
		/// <summary>
		/// 拼音
		/// </summary>
		public string py
		{
			set{ _py=value;}
			get{return _py;}
		}
		/// <summary>
		/// mnemonic
		/// </summary>
		public string mnemonic
		{
			set{ _mnemonic=value;}
			get{return _mnemonic;}
		}
		/// <summary>
		/// customerCode
		/// </summary>
		public string customerCode
		{
			set{ _customercode=value;}
			get{return _customercode;}
		}
		/// <summary>
		/// productCode
		/// </summary>
		public string productCode
		{
			set{ _productcode=value;}
			get{return _productcode;}
		}
		/// <summary>
		/// productName
		/// </summary>
		public string productName
		{
			set{ _productname=value;}
			get{return _productname;}
		}
		/// <summary>
		/// 金额
		/// </summary>
		public decimal price
		{
			set{ _price=value;}
			get{return _price;}
		}
		/// <summary>
		/// 支付方式
		/// </summary>
		public int payment
		{
			set{ _payment=value;}
			get{return _payment;}
		}
		/// <summary>
		/// handled
		/// </summary>
		public string handled
		{
			set{ _handled=value;}
			get{return _handled;}
		}
		/// <summary>
		/// addUserId
		/// </summary>
		public int addUserId
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
		}
		/// <summary>
		/// click
		/// </summary>
		public int click
		{
			set{ _click=value;}
			get{return _click;}
		}
		/// <summary>
		/// ispass
		/// </summary>
		public int ispass
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		/// <summary>
		/// state
		/// </summary>
		public int state
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// billDate
		/// </summary>
		public DateTime billDate
		{
			set{ _billdate=value;}
			get{return _billdate;}
		}
		/// <summary>
		/// remark
		/// </summary>
		public string remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// sort
		/// </summary>
		public int sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		/// <summary>
		/// uc
		/// </summary>
		public int uc
		{
			set{ _uc=value;}
			get{return _uc;}
		}
		/// <summary>
		/// addTime
		/// </summary>
		public DateTime addTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		#endregion Model

		#region Pub.Core.Interfaces.iData 成员
        /// <summary>
        /// Returns id boxed as an int. Setting it parses the value's string form with int.Parse, so
        /// 7 or "7" sets id 7, while null or non-integer text throws.
        /// </summary>
        public object Identity
        {
            get { return this.id; }
            set { this.id = int.Parse(value.ToString()); }
        }

        /// <summary>
        /// Makes a shallow copy. Every field is a string, number or DateTime, so the copy is
        /// independent, and because it has the same id it equals the source.
        /// </summary>
        public iData Clone()
        {
            return (iData)this.MemberwiseClone();
        }
        /// <summary>
        /// Returns true for every instance, whatever the fields hold.
        /// </summary>
        public bool IsEmpty
        {
            get { return true; }
        }

		/// <summary>
		/// 判断值是否相等
		/// </summary>
		public override bool Equals(object obj)
		{
			// A null or non-zd_sell argument becomes null here, which yields false.
			zd_sell other = obj as zd_sell;
			// Compares only id: two orders with id 9 but a different price or customerCode are
			// equal.
			return other != null && other.id == this.id;
		}
		#endregion 
	}
}
