using System;

namespace BRITEZA.Model
{
	/// <summary>
	/// 会计科目-负责人对应表实体类
	/// zd_finance_person
	/// 创建时间2017-05-25
	/// </summary>	
	[Serializable]
	public class zd_finance_person
	{
		private int _id;//main
		/// <summary>
		/// 主键自增
		/// </summary>
		public int id
		{
			// This class does not implement iData, so it has no Identity, Clone or IsEmpty
			// members, and equality is by reference.
			get{return _id;}
			set{_id=value;}
		}
		private string _personcode;//main
		/// <summary>
		/// 人员代码
		/// </summary>
		public string personCode
		{
			get{return _personcode;}
			set{_personcode=value;}
		}
		private string _personname;//main
		/// <summary>
		/// 人员名称
		/// </summary>
		public string personName
		{
			get{return _personname;}
			set{_personname=value;}
		}
		private string _financecode;//main
		/// <summary>
		/// 会计科目
		/// </summary>
		public string financeCode
		{
			get{return _financecode;}
			set{_financecode=value;}
		}
		private decimal _price;//main
		/// <summary>
		/// 余额
		/// </summary>
		public decimal price
		{
			// Balance kept as decimal so that money amounts add up without binary floating-point
			// rounding.
			get{return _price;}
			set{_price=value;}
		}
		private string _remark;//main
		/// <summary>
		/// 备注
		/// </summary>
		public string remark
		{
			get{return _remark;}
			set{_remark=value;}
		}
		private int _sort;//main
		/// <summary>
		/// 排序
		/// </summary>
		public int sort
		{
			get{return _sort;}
			set{_sort=value;}
		}
		private int _uc;//main
		/// <summary>
		/// 数据版本
		/// </summary>
		public int uc
		{
			get{return _uc;}
			set{_uc=value;}
		}
		private DateTime _addtime;//main
		/// <summary>
		/// 创建日期
		/// </summary>
		public DateTime addTime
		{
			get{return _addtime;}
			set{_addtime=value;}
		}
	} 
}
