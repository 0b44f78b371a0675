/*
 * Holds one flat record as plain fields behind get/set properties, including a decimal amount and
 * two DateTime stamps, with most members named in Chinese. Its iData members expose _id as a boxed
 * Identity and copy the record with Clone. IsEmpty is true while every checked field still holds
 * its default, and Equals compares the fields one by one. A new instance reports IsEmpty as true,
 * because _uc starts at 1 and the emptiness test treats 1 as that field's default.
 */
using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
	/// <summary>
	/// 实体类zd_gl_jspzPrint 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_gl_jspzPrint : iData
	{
		public zd_gl_jspzPrint()
		{}
		#region Model
		private int _id;
		private string _交款单位编码;
		private string _交款单位名称;
		private string _序号;
		private DateTime _收款日期;
		private string _收款内容;
		private string _结算方式;
		/// <summary>
		/// A decimal keeps its scale, but IsEmpty and Equals both compare by value, so 0.00m counts
		/// as zero and 12.50m equals 12.5m.
		/// </summary>
		private decimal _结算金额;
		private string _收款银行;
		private string _收款账号;
		private string _收款单位;
		private string _收款人;
		private int _收款人id;
		private string _收款码;
		private int _收款方式;
		private string _保管人;
		private string _复核人;
		private string _装订人;
		private DateTime _打印时间;
		private int _添加人id;
		/// <summary>
		/// _uc starts at 1, and IsEmpty uses 1 as its empty value, so a fresh record is empty but
		/// one with uc set to 0 is not.
		/// </summary>
		private int _uc=1;
		private string _remark;
		/// <summary>
		/// _addTime is compared in Equals but is not checked by IsEmpty, so a record whose only
		/// change is addTime still reports empty.
		/// </summary>
		private DateTime _addTime;
		/// <summary>
		/// ID
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 交款单位编码
		/// </summary>
		public string 交款单位编码
		{
			set{ _交款单位编码=value;}
			get{return _交款单位编码;}
		}
		/// <summary>
		/// 交款单位名称
		/// </summary>
		public string 交款单位名称
		{
			set{ _交款单位名称=value;}
			get{return _交款单位名称;}
		}
		/// <summary>
		/// 序号
		/// </summary>
		public string 序号
		{
			set{ _序号=value;}
			get{return _序号;}
		}
		/// <summary>
		/// 收款日期
		/// </summary>
		public DateTime 收款日期
		{
			set{ _收款日期=value;}
			get{return _收款日期;}
		}
		/// <summary>
		/// 收款内容
		/// </summary>
		public string 收款内容
		{
			set{ _收款内容=value;}
			get{return _收款内容;}
		}
		/// <summary>
		/// 结算方式
		/// </summary>
		public string 结算方式
		{
			set{ _结算方式=value;}
			get{return _结算方式;}
		}
		/// <summary>
		/// 结算金额
		/// </summary>
		public decimal 结算金额
		{
			set{ _结算金额=value;}
			get{return _结算金额;}
		}
		/// <summary>
		/// 收款银行
		/// </summary>
		public string 收款银行
		{
			set{ _收款银行=value;}
			get{return _收款银行;}
		}
		/// <summary>
		/// 收款账号
		/// </summary>
		public string 收款账号
		{
			set{ _收款账号=value;}
			get{return _收款账号;}
		}
		/// <summary>
		/// 收款单位
		/// </summary>
		public string 收款单位
		{
			set{ _收款单位=value;}
			get{return _收款单位;}
		}
		/// <summary>
		/// 收款人
		/// </summary>
		public string 收款人
		{
			set{ _收款人=value;}
			get{return _收款人;}
		}
		/// <summary>
		/// 收款人ID
		/// </summary>
		public int 收款人ID
		{
			set{ _收款人id=value;}
			get{return _收款人id;}
		}
		/// <summary>
		/// 收款码
		/// </summary>
		public string 收款码
		{
			set{ _收款码=value;}
			get{return _收款码;}
		}
		/// <summary>
		/// 收款方式
		/// </summary>
		public int 收款方式
		{
			set{ _收款方式=value;}
			get{return _收款方式;}
		}
		/// <summary>
		/// 保管人
		/// </summary>
		public string 保管人
		{
			set{ _保管人=value;}
			get{return _保管人;}
		}
		/// <summary>
		/// 复核人
		/// </summary>
		public string 复核人
		{
			set{ _复核人=value;}
			get{return _复核人;}
		}
		/// <summary>
		/// 装订人
		/// </summary>
		public string 装订人
		{
			set{ _装订人=value;}
			get{return _装订人;}
		}
		/// <summary>
		/// 打印时间
		/// </summary>
		public DateTime 打印时间
		{
			set{ _打印时间=value;}
			get{return _打印时间;}
		}
		/// <summary>
		/// 添加人ID
		/// </summary>
		public int 添加人ID
		{
			set{ _添加人id=value;}
			get{return _添加人id;}
		}
		public int uc
		{
			set{ _uc=value;}
			get{return _uc;}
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
		/// 添加时间
		/// </summary>
		public DateTime addTime
		{
			set{ _addTime=value;}
			get{return _addTime;}
		}
		#endregion Model

		#region iData接口
		/// <summary>
		/// The setter unboxes with a direct (int) cast, so only a boxed int is accepted. A null or
		/// a boxed long throws instead of converting.
		/// </summary>
		public object Identity
		{
			set{ _id=(int)value;}
			get{return _id;}
		}

		/// <summary>
		/// MemberwiseClone copies all fields. They are value types, decimal, DateTime or immutable
		/// strings, so edits to the copy never reach the original.
		/// </summary>
		public iData Clone()
		{
			return (iData)this.MemberwiseClone();
		}

		/// <summary>
		/// Clears the flag when any checked field has left its default. The defaults are zero for
		/// the ints and the decimal, null for the strings, DateTime.MinValue (the value of
		/// default(DateTime)) for the dates, and 1 for uc. Example: setting only 收款日期 =
		/// DateTime.Today makes the result false.
		/// </summary>
		public bool IsEmpty
		{
			get {
				bool flag = true;
				if (_id!=0)
				{
					flag=false;
				}
				if (_交款单位编码!=null)
				{
					flag=false;
				}
				if (_交款单位名称!=null)
				{
					flag=false;
				}
				if (_序号!=null)
				{
					flag=false;
				}
				if (_收款日期!=DateTime.MinValue)
				{
					flag=false;
				}
				if (_收款内容!=null)
				{
					flag=false;
				}
				if (_结算方式!=null)
				{
					flag=false;
				}
				if (_结算金额!=0)
				{
					flag=false;
				}
				if (_收款银行!=null)
				{
					flag=false;
				}
				if (_收款账号!=null)
				{
					flag=false;
				}
				if (_收款单位!=null)
				{
					flag=false;
				}
				if (_收款人!=null)
				{
					flag=false;
				}
				if (_收款人id!=0)
				{
					flag=false;
				}
				if (_收款码!=null)
				{
					flag=false;
				}
				if (_收款方式!=0)
				{
					flag=false;
				}
				if (_保管人!=null)
				{
					flag=false;
				}
				if (_复核人!=null)
				{
					flag=false;
				}
				if (_装订人!=null)
				{
					flag=false;
				}
				if (_打印时间!=DateTime.MinValue)
				{
					flag=false;
				}
				if (_添加人id!=0)
				{
					flag=false;
				}
				if (_uc!=1)
				{
					flag=false;
				}
				if (_remark!=null)
				{
					flag=false;
				}
				return flag;
			}
		}
		
		#endregion
	
		/// <summary>
		/// 值是否相同
		/// </summary>
		public override bool Equals(object obj)
		{
			// 'is' is false for null, so a null argument returns false here before any cast is
			// made.
			if (!(obj is zd_gl_jspzPrint))
			{
				return false;
			}
			// The id comes through the other object's Identity and is unboxed back to int. Every
			// other field is read through its property.
			Pub.Core.Interfaces.iData cls = (Pub.Core.Interfaces.iData)obj;
			if ( _id != (int)cls.Identity)
			{
				return false;
			}
			// String == compares contents, so separately built strings with the same characters
			// match, while null and "" do not.
			if ( _交款单位编码 != ((zd_gl_jspzPrint)obj).交款单位编码)
			{
				return false;
			}
			if ( _交款单位名称 != ((zd_gl_jspzPrint)obj).交款单位名称)
			{
				return false;
			}
			if ( _序号 != ((zd_gl_jspzPrint)obj).序号)
			{
				return false;
			}
			// DateTime == compares ticks and ignores Kind, so values with equal ticks but Local
			// and Utc kinds still match.
			if ( _收款日期 != ((zd_gl_jspzPrint)obj).收款日期)
			{
				return false;
			}
			if ( _收款内容 != ((zd_gl_jspzPrint)obj).收款内容)
			{
				return false;
			}
			if ( _结算方式 != ((zd_gl_jspzPrint)obj).结算方式)
			{
				return false;
			}
			if ( _结算金额 != ((zd_gl_jspzPrint)obj).结算金额)
			{
				return false;
			}
			if ( _收款银行 != ((zd_gl_jspzPrint)obj).收款银行)
			{
				return false;
			}
			if ( _收款账号 != ((zd_gl_jspzPrint)obj).收款账号)
			{
				return false;
			}
			if ( _收款单位 != ((zd_gl_jspzPrint)obj).收款单位)
			{
				return false;
			}
			if ( _收款人 != ((zd_gl_jspzPrint)obj).收款人)
			{
				return false;
			}
			if ( _收款人id != ((zd_gl_jspzPrint)obj).收款人ID)
			{
				return false;
			}
			if ( _收款码 != ((zd_gl_jspzPrint)obj).收款码)
			{
				return false;
			}
			if ( _收款方式 != ((zd_gl_jspzPrint)obj).收款方式)
			{
				return false;
			}
			if ( _保管人 != ((zd_gl_jspzPrint)obj).保管人)
			{
				return false;
			}
			if ( _复核人 != ((zd_gl_jspzPrint)obj).复核人)
			{
				return false;
			}
			if ( _装订人 != ((zd_gl_jspzPrint)obj).装订人)
			{
				return false;
			}
			if ( _打印时间 != ((zd_gl_jspzPrint)obj).打印时间)
			{
				return false;
			}
			if ( _添加人id != ((zd_gl_jspzPrint)obj).添加人ID)
			{
				return false;
			}
			if ( _uc != ((zd_gl_jspzPrint)obj).uc)
			{
				return false;
			}
			if ( _remark != ((zd_gl_jspzPrint)obj).remark)
			{
				return false;
			}
			if ( _addTime != ((zd_gl_jspzPrint)obj).addTime)
			{
				return false;
			}
			// Reached only when every field, addTime included, matches.
			return true;
		}
	}
}
