/*
 * A serializable, mutable record held as private fields behind plain get/set properties that store
 * whatever they are given. It carries four decimal amount fields, several nullable code strings
 * and three user id, name and time triples. Identity exposes the same _id field as id for the
 * iData interface, and Clone makes a shallow copy. Equals is overridden only to call
 * object.Equals, so two instances are equal only when they are the same object. GetHashCode is
 * left as the default, which keeps hashing consistent with that reference equality.
 */
using System;
namespace BRITEZA.Model
{
	/// <summary>
	///zd_gl_accvouch:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_gl_accvouch:Pub.Core.Interfaces.iData
	{
		public zd_gl_accvouch()
		{}
		#region Model
		private long _id;
		private string _accvouchcode;
		/// <summary>
		/// _period and _years are plain ints with no range check; a record that never sets them
		/// reads 0 for both.
		/// </summary>
		private int _period;
		private int _years;
		private string _digestcode;
		private string _digestname;
		private string _signcode;
		private string _signname;
		private int _linenumber=0;
		private DateTime _billdate;
		/// <summary>
		/// _doc starts at 0 and _billid at 1, so a new record reports billId 1 until it is set,
		/// while checkId and bookId start at 0.
		/// </summary>
		private int _doc=0;
		private int _billid=1;
		private int _checkid=0;
		private int _bookid=0;
		private string _billname;
		private string _checkname;
		private string _bookname;
		/// <summary>
		/// These times, like billDate and addTime, have no initializer and read DateTime.MinValue
		/// until assigned.
		/// </summary>
		private DateTime _billtime;
		private DateTime _checktime;
		private DateTime _booktime;
		/// <summary>
		/// _isbook starts at 0, and its setter accepts any int; nothing here ties it to bookId,
		/// bookName or bookTime being filled.
		/// </summary>
		private int _isbook=0;
		/// <summary>
		/// 科目ID
		/// </summary>
		private string _codecode;
		/// <summary>
		/// 借方
		/// </summary>
		private decimal _md;
		/// <summary>
		/// 贷
		/// </summary>
		private decimal _mc;
		/// <summary>
		/// 借方数量
		/// </summary>
		private decimal _nd;
		/// <summary>
		/// 贷方数量
		/// </summary>
		private decimal _nc;
		/// <summary>
		/// The code strings, together with _departmentCode below, default to null, and nothing in
		/// this class requires any of them to be set.
		/// </summary>
		private string _personcode;
		private string _customercode;
		private string _vendorcode;
		private string _itemcode;
		private string _itemclasscode;
		private string _othercodes;
        private string _departmentCode;
        
		//系统数据
        private int _isupdate = 0;
		private int _issystem= 0;
		private int _adduserid= 1;
		private int _ispass= 0;
		private int _state= 0;
		private int _sort= 0;
        /// <summary>
        /// _uc starts at 0 and is only stored; nothing in this class changes it.
        /// </summary>
        private int _uc = 0;
        private string _remark;
        private DateTime _addtime;
		/// <summary>
		/// 批次ID
		/// </summary>
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 帐套单别
		/// </summary>
		public string accvouchCode
		{
			set{ _accvouchcode=value;}
			get{return _accvouchcode;}
		}
		public int period
		{
			set{ _period=value;}
			get{return _period;}
		}
		/// <summary>
		/// 年份
		/// </summary>
		public int years
		{
			set{ _years=value;}
			get{return _years;}
		}
		/// <summary>
		/// 摘要
		/// </summary>
		public string digestCode
		{
			set{ _digestcode=value;}
			get{return _digestcode;}
		}
		public string digestName
		{
			set{ _digestname=value;}
			get{return _digestname;}
		}
		public string signCode
		{
			set{ _signcode=value;}
			get{return _signcode;}
		}
		public string signName
		{
			set{ _signname=value;}
			get{return _signname;}
		}
		/// <summary>
		/// 单据行数
		/// </summary>
		public int lineNumber
		{
			set{ _linenumber=value;}
			get{return _linenumber;}
		}
		/// <summary>
		/// 凭证日期
		/// </summary>
		public DateTime billDate
		{
			set{ _billdate=value;}
			get{return _billdate;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public int doc
		{
			set{ _doc=value;}
			get{return _doc;}
		}
		/// <summary>
		/// 制单人ID
		/// </summary>
		public int billId
		{
			set{ _billid=value;}
			get{return _billid;}
		}
		/// <summary>
		/// 复核人ID
		/// </summary>
		public int checkId
		{
			set{ _checkid=value;}
			get{return _checkid;}
		}
		/// <summary>
		/// 审核人ID
		/// </summary>
		public int bookId
		{
			set{ _bookid=value;}
			get{return _bookid;}
		}
		/// <summary>
		/// 制单人名称
		/// </summary>
		public string billName
		{
			set{ _billname=value;}
			get{return _billname;}
		}
		/// <summary>
		/// 复核人名称
		/// </summary>
		public string checkName
		{
			set{ _checkname=value;}
			get{return _checkname;}
		}
		/// <summary>
		/// 审核人名称
		/// </summary>
		public string bookName
		{
			set{ _bookname=value;}
			get{return _bookname;}
		}
		/// <summary>
		/// 制单人时间
		/// </summary>
		public DateTime billTime
		{
			set{ _billtime=value;}
			get{return _billtime;}
		}
		/// <summary>
		/// 复核人时间
		/// </summary>
		public DateTime checkTime
		{
			set{ _checktime=value;}
			get{return _checktime;}
		}
		/// <summary>
		/// 审核人时间
		/// </summary>
		public DateTime bookTime
		{
			set{ _booktime=value;}
			get{return _booktime;}
		}
		/// <summary>
		/// 是否已审核
		/// </summary>
		public int isBook
		{
			set{ _isbook=value;}
			get{return _isbook;}
		}
		/// <summary>
		/// 科目ID
		/// </summary>
		public string codeCode
		{
			set{ _codecode=value;}
			get{return _codecode;}
		}
		/// <summary>
		/// 借方
		/// </summary>
		public decimal md
		{
			set{ _md=value;}
			get{return _md;}
		}
		/// <summary>
		/// 贷
		/// </summary>
		public decimal mc
		{
			set{ _mc=value;}
			get{return _mc;}
		}
		/// <summary>
		/// 借方数量
		/// </summary>
		public decimal nd
		{
			set{ _nd=value;}
			get{return _nd;}
		}
		/// <summary>
		/// 贷方数量
		/// </summary>
		public decimal nc
		{
			set{ _nc=value;}
			get{return _nc;}
		}
		public string personCode
		{
			set{ _personcode=value;}
			get{return _personcode;}
		}
		public string departmentCode
		{
			set { _departmentCode = value; }
			get { return _departmentCode; }
		}
		public string customerCode
		{
			set{ _customercode=value;}
			get{return _customercode;}
		}
		public string vendorCode
		{
			set{ _vendorcode=value;}
			get{return _vendorcode;}
		}
		public string itemCode
		{
			set{ _itemcode=value;}
			get{return _itemcode;}
		}
		public string itemClassCode
		{
			set{ _itemclasscode=value;}
			get{return _itemclasscode;}
		}
		public string otherCodes
		{
			set{ _othercodes=value;}
			get{return _othercodes;}
		}
		/// <summary>
		/// 1是期末调汇，2是 由各子系统同步
		/// </summary>
		public int isUpdate
		{
			set{ _isupdate=value;}
			get{return _isupdate;}
		}
		
		
		/// <summary>
		/// 是否系统级
		/// </summary>
		public int isSystem
		{
			set{ _issystem=value;}
			get{return _issystem;}
		}
		/// <summary>
		/// 添加用户ID
		/// </summary>
		public int addUserId
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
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
		/// 0未处理1已处理
		/// </summary>
		public int state
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 排序号
		/// </summary>
		public int sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		/// <summary>
		/// 使用计数
		/// </summary>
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
			set{ _addtime=value;}
			get{return _addtime;}
		}
		#endregion Model

        #region IData 成员

        /// <summary>
        /// Identity shares _id with id. The setter narrows through Convert.ToInt32 first, so values
        /// outside Int32 range throw OverflowException, a null stores 0, and a numeric string is
        /// parsed before being widened back to long.
        /// </summary>
        public object Identity
        {
            get { return _id; }
            set { _id = Convert.ToInt32(value); }
        }

        #endregion

        #region ICloneable 成员

        /// <summary>
        /// Shallow copy of every field; because Equals here is reference-based, the clone does not
        /// compare Equal to its source even though all of its fields match.
        /// </summary>
        public Pub.Core.Interfaces.iData Clone()
        {
            return this.MemberwiseClone() as Pub.Core.Interfaces.iData;
        }

        #endregion
        #region 模型
        public bool IsEmpty
        {
            get
            {
                bool b = true;

                return b;
            }
        }
        /// <summary>
        /// The base is object, so this is reference equality: two instances loaded separately with
        /// identical fields are unequal, and the default GetHashCode stays consistent with that.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion
    }
}
