/*
 * Holds one carry-over rule record as a flat set of private fields behind get/set properties that
 * store whatever they are given, null strings included. The int id backs both the id property and
 * the untyped Identity property, and IsEmpty and Equals read that same field. Clone returns a
 * memberwise copy. Because every field is an int, string or DateTime, the copy and the original
 * share nothing that either can change. Equality is by id alone, so two records with the same id
 * match whatever their other fields hold.
 */
using System;
using Pub.Core;
using Pub.Core.Interfaces;
namespace BRITEZA.Model
{
	/// <summary>
	/// zd_gl_carryOver:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_gl_carryOver:iData
	{
		#region Model
		/// <summary>
		/// _id is the single key. id, Identity, IsEmpty and Equals all work from it, and it stays 0
		/// until something assigns it.
		/// </summary>
		private int _id;
		private string _carryovercode;
		private string _carryovername;
		private string _py;
		private string _mnemonic;
		private string _signcode;
		private string _signname;
		private string _digestcode;
		private string _digestname;
		private int _classtype;
		/// <summary>
		/// The code, person and item fields each come as a triple, going by the property comments:
		/// a plain value, a _d debit-side value and a _c credit-side value. The class stores the
		/// three separately and never derives one from another.
		/// </summary>
		private string _codecode;
		private string _codecode_d;
		private string _codecode_c;
		private string _personcode;
		private string _personcode_d;
		private string _personcode_c;
		private string _itemcode;
		private string _itemcode_d;
		private string _itemcode_c;
		/// <summary>
		/// _takenumber and _classtype are bare ints, and nothing in this class limits them to a
		/// range.
		/// </summary>
		private int _takenumber;
		private string _formula;
		private string _addusername;
		private int _adduserid;
		private string _remark;
		/// <summary>
		/// DateTime is a value type, so an _addtime that was never set reads as DateTime.MinValue
		/// rather than null.
		/// </summary>
		private DateTime _addtime;
		private int _ispass;
		private int _state;
		private int _sort;
		private int _uc;
		/// <summary>
		/// 标识
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 结转编码
		/// </summary>
		public string carryOverCode
		{
			set{ _carryovercode=value;}
			get{return _carryovercode;}
		}
		/// <summary>
		/// 结转名称
		/// </summary>
		public string carryOverName
		{
			set{ _carryovername=value;}
			get{return _carryovername;}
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
		/// 助记码
		/// </summary>
		public string mnemonic
		{
			set{ _mnemonic=value;}
			get{return _mnemonic;}
		}
		/// <summary>
		/// 签章编码
		/// </summary>
		public string signCode
		{
			set{ _signcode=value;}
			get{return _signcode;}
		}
		/// <summary>
		/// 签章名称
		/// </summary>
		public string signName
		{
			set{ _signname=value;}
			get{return _signname;}
		}
		/// <summary>
		/// 摘要代码
		/// </summary>
		public string digestCode
		{
			set{ _digestcode=value;}
			get{return _digestcode;}
		}
		/// <summary>
		/// 摘要名称
		/// </summary>
		public string digestName
		{
			set{ _digestname=value;}
			get{return _digestname;}
		}
		/// <summary>
		/// 核算分类
		/// </summary>
		public int classType
		{
			set{ _classtype=value;}
			get{return _classtype;}
		}
		/// <summary>
		/// 核算项目
		/// </summary>
		public string codeCode
		{
			set{ _codecode=value;}
			get{return _codecode;}
		}
		/// <summary>
		/// 借方核算项目
		/// </summary>
		public string codeCode_d
		{
			set{ _codecode_d=value;}
			get{return _codecode_d;}
		}
		/// <summary>
		/// 贷方核算项目
		/// </summary>
		public string codeCode_c
		{
			set{ _codecode_c=value;}
			get{return _codecode_c;}
		}
		/// <summary>
		/// 部门
		/// </summary>
		public string personCode
		{
			set{ _personcode=value;}
			get{return _personcode;}
		}
		/// <summary>
		/// 借方部门
		/// </summary>
		public string personCode_d
		{
			set{ _personcode_d=value;}
			get{return _personcode_d;}
		}
		/// <summary>
		/// 贷方部门
		/// </summary>
		public string personCode_c
		{
			set{ _personcode_c=value;}
			get{return _personcode_c;}
		}
		/// <summary>
		/// 人员
		/// </summary>
		public string itemCode
		{
			set{ _itemcode=value;}
			get{return _itemcode;}
		}
		/// <summary>
		/// 借方人员
		/// </summary>
		public string itemCode_d
		{
			set{ _itemcode_d=value;}
			get{return _itemcode_d;}
		}
		/// <summary>
		/// 贷方人员
		/// </summary>
		public string itemCode_c
		{
			set{ _itemcode_c=value;}
			get{return _itemcode_c;}
		}
		/// <summary>
		/// 取数方式
		/// </summary>
		public int takeNumber
		{
			set{ _takenumber=value;}
			get{return _takenumber;}
		}
		/// <summary>
		/// 公式
		/// </summary>
		public string formula
		{
			set{ _formula=value;}
			get{return _formula;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public string addUserName
		{
			set{ _addusername=value;}
			get{return _addusername;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public int addUserId
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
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
		/// 创建时间
		/// </summary>
		public DateTime addTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		/// <summary>
		/// 是否通过
		/// </summary>
		public int isPass
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		/// <summary>
		/// 状态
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
		/// 删除标记
		/// </summary>
		public int uc
		{
			set{ _uc=value;}
			get{return _uc;}
		}
        public object Identity
        {
            get
            {
                return this._id;
            }
            set
            {
                // Any object whose ToString gives integer text is accepted, so the int 7 and the
                // string "7" both set id to 7. A null value throws on the ToString call, and text
                // such as "7a", or a number beyond int range, makes int.Parse throw.
                this._id = int.Parse(value.ToString());
            }
        }
        public iData Clone()
        {
            // Ints and DateTime copy by value and strings cannot be changed in place, so editing
            // the clone's properties leaves the original untouched.
            return (iData)this.MemberwiseClone();
        }
        public bool IsEmpty
        {
            get
            {
                // A record whose id is still 0 counts as empty, and assigning Identity = "0" turns
                // a filled record empty again.
                return this._id == 0;
            }
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!(obj is zd_gl_carryOver))
            {
                return false;
            }
            // Only ids are compared. Records with id 12 and different names are equal, and so are
            // two records that both still have id 0.
            return this.id == (obj as zd_gl_carryOver).id;
        }

		#endregion Model

	}
}
