using System;

namespace BRITEZA.Model
{
	/// <summary>
	/// sys_code:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class sys_code : Pub.Core.Interfaces.iData
	{
		#region Model
		/// <summary>
		/// All fields are value types or strings, so MemberwiseClone gives a copy whose later
		/// changes never affect the original.
		/// </summary>
		private int _id;
		private string _codecode;
		private string _codename;
		private int _tradeid;
		private string _codeclass;
		private string _py;
		private string _mnemonic;
		private int _bd;
		private int _grade;
		/// <summary>
		/// The hierarchy is linked by code text, not by id. Changing codeCode on a parent leaves
		/// children pointing at the old text.
		/// </summary>
		private string _parentcode;
		private int _isleaf;
		private int _isselect;
		private int _isday;
		private int _isbank;
		private int _property;
		private int _booktype;
		private string _unit;
		private int _isperson;
		private int _iscustomer;
		private int _issuppliers;
		private int _isitem;
		private string _itemClassCode;
		private int _issummary;
		private int _adduserid;
		private int _ispass;
		private int _state;
		private int _sort;
		private string _remark;
		private DateTime _addtime;
		/// <summary>
		/// 自增量
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 代码
		/// </summary>
		public string codeCode
		{
			set{ _codecode=value;}
			get{return _codecode;}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string codeName
		{
			set{ _codename=value;}
			get{return _codename;}
		}
		/// <summary>
		/// 行业（0所有行业 1第一产业 2第二产业 3第三产业 4第四产业）
		/// </summary>
		public int tradeId
		{
			set{ _tradeid=value;}
			get{return _tradeid;}
		}
		/// <summary>
		/// 代码分类
		/// </summary>
		public string codeClass
		{
			set{ _codeclass=value;}
			get{return _codeclass;}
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
		/// 助记
		/// </summary>
		public string mnemonic
		{
			set{ _mnemonic=value;}
			get{return _mnemonic;}
		}
		/// <summary>
		/// 编码
		/// </summary>
		public int bd
		{
			set{ _bd=value;}
			get{return _bd;}
		}
		/// <summary>
		/// 级别
		/// </summary>
		public int grade
		{
			set{ _grade=value;}
			get{return _grade;}
		}
		/// <summary>
		/// 父代码
		/// </summary>
		public string parentCode
		{
			set{ _parentcode=value;}
			get{return _parentcode;}
		}
		/// <summary>
		/// 是否末级
		/// </summary>
		public int isLeaf
		{
			set{ _isleaf=value;}
			get{return _isleaf;}
		}
		/// <summary>
		/// 录入可选
		/// </summary>
		public int isSelect
		{
			set{ _isselect=value;}
			get{return _isselect;}
		}
		/// <summary>
		/// 记账
		/// </summary>
		public int isDay
		{
			set{ _isday=value;}
			get{return _isday;}
		}
		/// <summary>
		/// 银行往来
		/// </summary>
		public int isBank
		{
			set{ _isbank=value;}
			get{return _isbank;}
		}
		/// <summary>
		/// 性质
		/// </summary>
		public int property
		{
			set{ _property=value;}
			get{return _property;}
		}
		/// <summary>
		/// 账簿类型
		/// </summary>
		public int bookType
		{
			set{ _booktype=value;}
			get{return _booktype;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string unit
		{
			set{ _unit=value;}
			get{return _unit;}
		}
		/// <summary>
		/// 人员往来
		/// </summary>
		public int isPerson
		{
			set{ _isperson=value;}
			get{return _isperson;}
		}
		/// <summary>
		/// 客户往来
		/// </summary>
		public int isCustomer
		{
			set{ _iscustomer=value;}
			get{return _iscustomer;}
		}
		/// <summary>
		/// 供应商往来
		/// </summary>
		public int isSuppliers
		{
			set{ _issuppliers=value;}
			get{return _issuppliers;}
		}
		/// <summary>
		/// 对象往来
		/// </summary>
		public int isItem
		{
			set{ _isitem=value;}
			get{return _isitem;}
		}
		/// <summary>
		/// 对象代码分类
		/// </summary>
		public string itemClassCode
		{
			set{ _itemClassCode=value;}
			get{return _itemClassCode;}
		}
		/// <summary>
		/// 汇总（科目余额和明细分类）
		/// </summary>
		public int isSummary
		{
			set{ _issummary=value;}
			get{return _issummary;}
		}
		/// <summary>
		/// 添加人
		/// </summary>
		public int addUserId
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
		}
		/// <summary>
		/// 审核状态（0未审核 1已审核 2已复审）
		/// </summary>
		public int isPass
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		/// <summary>
		/// 状态(-1删除 0正常)
		/// </summary>
		public int state
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// 添加日期
		/// </summary>
		public DateTime addTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}

		#region IData 成员

		/// <summary>
		/// 获取/设置数据编号
		/// </summary>
		public object Identity
		{
			get
			{
				return this.id;
			}
			set
			{
				// Accepts any value Convert.ToInt32 understands. Null becomes 0, so the record
				// reads as empty. "12" becomes 12, and 3.5 rounds to 4 because of banker's
				// rounding. Non-numeric text throws FormatException, and values beyond int range
				// throw OverflowException.
				this.id = Convert.ToInt32(value);
			}
		}

		/// <summary>
		/// 克隆数据 
		/// </summary>
		/// <returns>克隆成功后的数据</returns>
		public Pub.Core.Interfaces.iData Clone()
		{
			// Shallow copy is enough because no field refers to a mutable object. The cast never
			// returns null since this type implements iData.
			return this.MemberwiseClone() as Pub.Core.Interfaces.iData;
		}

		/// <summary>
		/// 判断是否是空对象
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				// The getter always returns a boxed id, so the null branch is never taken.
				// Emptiness depends solely on id being 0, which is the default for a newly
				// constructed record.
				return this.Identity == null || this.Identity.ToString() == "0";
			}
		}

		/// <summary>
		/// 判断对象实例是否与一个.NET对象相同
		/// </summary>
		/// <param name="obj">要与当前对象相比较的对象</param>
		/// <returns>如果当前对象和obj是同一个对象则返回true，否则返回false</returns>
		public override bool Equals(object obj)
		{
			if (obj is Pub.Core.Interfaces.iData)
			{
				// Identity is never null for this type, so this return is never taken.
				if (this.Identity == null)
				{
					return false;
				}
				// Compares by identity value only, ignoring codeCode and every other field. Two
				// distinct codes with the same id are equal. Any two records with id 0 are also
				// equal, even if their codes differ. An iData whose Identity boxes a different
				// numeric type, such as long 5, does not equal int 5.
				return this.Identity.Equals(((Pub.Core.Interfaces.iData)obj).Identity);
			}
			return false;
		}

		#endregion
		#endregion Model

	}
}
