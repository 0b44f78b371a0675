/*
 * A serializable, mutable record whose values sit in private fields behind plain get/set
 * properties that store whatever they are given, including null strings, negative amounts and
 * unchecked codes. The Identity property gives the iData interface a second way into the same _id
 * field that the id property uses. Clone makes a shallow copy. Equals compares the backing fields
 * one by one, and GetHashCode uses only _id, so records that are Equal always hash alike. The two
 * auto-properties churukuDate and isOut are not compared by Equals.
 */
using System;
namespace BRITEZA.Model
{
	/// <summary>
	///zd_churukudan:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_churukudan:Pub.Core.Interfaces.iData
	{
		public zd_churukudan()
		{}
		#region Model
		private long _id;
		private string _danhaocode;
		private long _billuserid=0L;
		private string _billusername;
		/// <summary>
		/// The DateTime fields here have no initializer, so any date that is never assigned reads
		/// as DateTime.MinValue.
		/// </summary>
		private DateTime _billdate;
		private int _checkuserid=0;
		private string _checkusername;
		private DateTime _checkdate;
		private string _hezuofangcode;
		private string _hezuofangname;
		private string _itemcode;
		private string _itemname;
		private string _guige;
		private string _danwei;
		/// <summary>
		/// The three amounts are independent: setting price or shuLiang does not recompute
		/// _zongjine, so nothing here keeps the total in step with price times quantity.
		/// </summary>
		private decimal _price=0M;
		private decimal _shuliang=0M;
		private decimal _zongjine=0M;
		private string _cangkucode;
		private string _cangkuname;
		/// <summary>
		/// 1入库2出库
		/// </summary>
		private int _danjuleixing=0;
		/// <summary>
		/// addUserId starts at 1 rather than 0, so a record made with the parameterless constructor
		/// reports user 1 until a caller sets it.
		/// </summary>
		private int _adduserid=1;
		/// <summary>
		/// _ispass and _state start at 0, and their setters accept any int, so values other than
		/// those named in the property comments are stored unchanged.
		/// </summary>
		private int _ispass=0;
		private int _state=0;
		private int _sort=0;
		private string _remark;
		private DateTime _addtime;
		/// <summary>
		/// ID
		/// </summary>
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 单据单号
		/// </summary>
		public string danhaoCode
		{
			set{ _danhaocode=value;}
			get{return _danhaocode;}
		}
		/// <summary>
		/// 制单人ID
		/// </summary>
		public long billUserId
		{
			set{ _billuserid=value;}
			get{return _billuserid;}
		}
		/// <summary>
		/// 制单人
		/// </summary>
		public string billUserName
		{
			set{ _billusername=value;}
			get{return _billusername;}
		}
		/// <summary>
		/// 制单时间
		/// </summary>
		public DateTime billDate
		{
			set{ _billdate=value;}
			get{return _billdate;}
		}
		/// <summary>
		/// 确认人
		/// </summary>
		public int checkUserId
		{
			set{ _checkuserid=value;}
			get{return _checkuserid;}
		}
		/// <summary>
		/// 确认人
		/// </summary>
		public string checkUserName
		{
			set{ _checkusername=value;}
			get{return _checkusername;}
		}
		/// <summary>
		/// 确认时间
		/// </summary>
		public DateTime checkDate
		{
			set{ _checkdate=value;}
			get{return _checkdate;}
		}
		/// <summary>
		/// 客户供应商代码
		/// </summary>
		public string hezuoFangCode
		{
			set{ _hezuofangcode=value;}
			get{return _hezuofangcode;}
		}
		/// <summary>
		/// 合作方名称
		/// </summary>
		public string hezuoFangName
		{
			set{ _hezuofangname=value;}
			get{return _hezuofangname;}
		}
		/// <summary>
		/// 产品编码
		/// </summary>
		public string itemCode
		{
			set{ _itemcode=value;}
			get{return _itemcode;}
		}
		/// <summary>
		/// 商品名称
		/// </summary>
		public string itemName
		{
			set{ _itemname=value;}
			get{return _itemname;}
		}
		/// <summary>
		/// 规格
		/// </summary>
		public string guiGe
		{
			set{ _guige=value;}
			get{return _guige;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string danWei
		{
			set{ _danwei=value;}
			get{return _danwei;}
		}
		/// <summary>
		/// 单价
		/// </summary>
		public decimal price
		{
			set{ _price=value;}
			get{return _price;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public decimal shuLiang
		{
			set{ _shuliang=value;}
			get{return _shuliang;}
		}
		/// <summary>
		/// 总金额
		/// </summary>
		public decimal zongjine
		{
			set{ _zongjine=value;}
			get{return _zongjine;}
		}
		/// <summary>
		/// 仓库编码
		/// </summary>
		public string cangkuCode
		{
			set{ _cangkucode=value;}
			get{return _cangkucode;}
		}
		/// <summary>
		/// 仓库名称
		/// </summary>
		public string cangkuName
		{
			set{ _cangkuname=value;}
			get{return _cangkuname;}
		}
		/// <summary>
		/// 1入库2出库
		/// </summary>
		public int danJuLeiXing
		{
			set{ _danjuleixing=value;}
			get{return _danjuleixing;}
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
		/// <summary>
		/// 出入库时间 (zd_jtnc_churukudan.churukuDate, as the form writes it)
		/// </summary>
		public string churukuDate { set; get; }
		/// <summary>
		/// 是否出库 (zd_jtnc_churukudan.isOut)
		/// </summary>
		public int isOut { set; get; }
		#endregion Model

        #region IData 成员

        /// <summary>
        /// Identity reads and writes _id, the same field as id. The getter returns the long boxed.
        /// The setter goes through Convert.ToInt32 before widening back to long, so the value must
        /// fit in Int32 (3000000000 throws OverflowException), a null sets 0, and a numeric string
        /// such as "42" is parsed.
        /// </summary>
        public object Identity
        {
            get { return _id; }
            set { _id = Convert.ToInt32(value); }
        }

        #endregion

        #region ICloneable 成员

        /// <summary>
        /// Copies every field, including the auto-property values, into a new object; string fields
        /// end up shared, and the copy compares Equal to its source because all compared fields
        /// match.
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
        public override bool Equals(object obj)
        {
            // The as cast yields null for null or unrelated objects, and the exact GetType check
            // below also rejects subclasses, so a derived record never equals a base one.
            zd_churukudan o = obj as zd_churukudan;
            // Strings compare by ordinal value and decimals by numeric value, so price 1.0M equals
            // 1.00M; churukuDate and isOut are left out, so two records that differ only there are
            // Equal.
            return o != null && o.GetType() == GetType()
                && _id == o._id && _danhaocode == o._danhaocode
                && _billuserid == o._billuserid && _billusername == o._billusername
                && _billdate == o._billdate && _checkuserid == o._checkuserid
                && _checkusername == o._checkusername && _checkdate == o._checkdate
                && _hezuofangcode == o._hezuofangcode && _hezuofangname == o._hezuofangname
                && _itemcode == o._itemcode && _itemname == o._itemname
                && _guige == o._guige && _danwei == o._danwei
                && _price == o._price && _shuliang == o._shuliang && _zongjine == o._zongjine
                && _cangkucode == o._cangkucode && _cangkuname == o._cangkuname
                && _danjuleixing == o._danjuleixing && _adduserid == o._adduserid
                && _ispass == o._ispass && _state == o._state && _sort == o._sort
                && _remark == o._remark && _addtime == o._addtime;
        }
        /// <summary>
        /// Hashes only _id: records that are Equal share _id and so share a hash, while records
        /// with the same id but different fields just collide.
        /// </summary>
        public override int GetHashCode()
        {
            return _id.GetHashCode();
        }
        #endregion
    }
}
