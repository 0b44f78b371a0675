using System;

namespace BRITEZA.Model
{
	/// <summary>
	/// zd_memberAccount:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_memberAccount : Pub.Core.Interfaces.iData
	{
		#region Model
		/// <summary>
		/// Every field is a value type or an immutable string, so a memberwise clone fully
		/// separates the copy from the original.
		/// </summary>
		private int _id;
		private string _sn;
		private string _displaytitle;
		private string _codecode;
		private string _itemcode;
		private int _displayClass;
		private int _datafromtype;
		private int _datafromtype2;
		/// <summary>
		/// This is the only nullable field, so a missing year stays distinct from year 0.
		/// </summary>
		private int? _years;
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
		/// 编号
		/// </summary>
		public string SN
		{
			set{ _sn=value;}
			get{return _sn;}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string displayTitle
		{
			set{ _displaytitle=value;}
			get{return _displaytitle;}
		}
		/// <summary>
		/// 类别（对象类型）
		/// </summary>
		public int displayClass
		{
			set{ _displayClass=value;}
			get{return _displayClass;}
		}
		/// <summary>
		/// 科用代码
		/// </summary>
		public string codeCode
		{
			set{ _codecode=value;}
			get{return _codecode;}
		}
		/// <summary>
		/// 对象代码
		/// </summary>
		public string itemCode
		{
			set{ _itemcode=value;}
			get{return _itemcode;}
		}
		/// <summary>
		/// 数据来源类型（0账户科目  1会员  2厂商  3商品 4其他1  5其他2  6其他3）
		/// </summary>
		public int dataFromType
		{
			set{ _datafromtype=value;}
			get{return _datafromtype;}
		}
		/// <summary>
		/// 数据来源类型2
		/// </summary>
		public int dataFromType2
		{
			set{ _datafromtype2=value;}
			get{return _datafromtype2;}
		}
		/// <summary>
		/// 年份
		/// </summary>
		public int? years
		{
			set{ _years=value;}
			get{return _years;}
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
				// Convert.ToInt32 turns null into 0, which makes the record count as empty. It
				// throws on non-numeric strings and on values outside the int range, and rounds
				// fractional numbers, so 2.5 becomes 2.
				this.id = Convert.ToInt32(value);
			}
		}

		/// <summary>
		/// 克隆数据 
		/// </summary>
		/// <returns>克隆成功后的数据</returns>
		public Pub.Core.Interfaces.iData Clone()
		{
			// The cast cannot yield null, because this class implements iData.
			return this.MemberwiseClone() as Pub.Core.Interfaces.iData;
		}

		/// <summary>
		/// 判断是否是空对象
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				// Identity boxes an int and is never null here, so in practice this is true only
				// when id is 0, for example a record not yet saved.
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
				// This check can never succeed while Identity wraps an int field. It is kept for
				// the interface contract.
				if (this.Identity == null)
				{
					return false;
				}
				// A boxed int equals only another boxed int with the same value. An iData whose
				// Identity is a long or a string such as "5" never matches. Two unsaved records
				// with id 0 compare equal.
				return this.Identity.Equals(((Pub.Core.Interfaces.iData)obj).Identity);
			}
			return false;
		}

		#endregion
		#endregion Model

	}
}
