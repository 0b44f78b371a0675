/*
 * Holds one person's accumulation fund record as a serializable data object: private fields back
 * public get/set properties that store and return values with no checks or conversions.
 */
using System;

namespace BRITEZA.Model
{
	/// <summary>
	/// Serializable lets the runtime serializer copy every private field, so renaming or adding a
	/// field changes the serialized shape.
	/// </summary>
	[Serializable]
	public class zd_accumulationfund_person
	{
		/// <summary>
		/// Unset fields keep their defaults: zero for the ints and the decimal, null for the
		/// strings and DateTime.MinValue for _addtime.
		/// </summary>
		private int   _id;
		private string _personcode;
		private string _personname;
		private string _accumulationfundcode;
		/// <summary>
		/// Decimal keeps amounts exact in base ten, so 0.1 plus 0.2 stores as exactly 0.3.
		/// </summary>
		private decimal _price;
		private string _remark;
		private int   _sort;
		private int   _uc;
		private DateTime _addtime;
		
		#region 属性
		/// <summary>
		/// 自动编号
		/// </summary>
		public int id
		{
			set { _id = value; }
			get { return _id; }
		}
		/// <summary>
		/// PersonCode  
		/// </summary>
		public string personCode
		{
			set { _personcode = value; }
			get { return _personcode; }
		}
		/// <summary>
		/// PersonName  
		/// </summary>
		public string personName
		{
			set { _personname = value; }
			get { return _personname; }
		}
		/// <summary>
		/// AccumulationfundCode  
		/// </summary>
		public string accumulationfundCode
		{
			set { _accumulationfundcode = value; }
			get { return _accumulationfundcode; }
		}
		/// <summary>
		/// Price  
		/// </summary>
		public decimal price
		{
			set { _price = value; }
			get { return _price; }
		}
		/// <summary>
		/// Remark  
		/// </summary>
		public string remark
		{
			set { _remark = value; }
			get { return _remark; }
		}
		/// <summary>
		/// Sort  
		/// </summary>
		public int sort
		{
			set { _sort = value; }
			get { return _sort; }
		}
		/// <summary>
		/// Uc  
		/// </summary>
		public int uc
		{
			set { _uc = value; }
			get { return _uc; }
		}
		/// <summary>
		/// AddTime  
		/// </summary>
		public DateTime addTime
		{
			set { _addtime = value; }
			get { return _addtime; }
		}
		#endregion
	}
}
