/*
 * Holds one permission record: codes and names, the table it applies to, a group id, and a set of
 * boolean operation switches, wrapped for the Pub.Core iData contract. Properties pass values
 * straight to private fields without checks. Equals and GetHashCode key on id alone, so hashed
 * collections and lookups treat two instances with the same id as one record even when their
 * switches differ.
 */
using System;
using Pub.Core.Interfaces;

 
namespace BRITEZA.Model
{
	/// <summary>
	/// zd_auth:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_auth:iData
	{
		public zd_auth()
		{}
		#region Model
		/// <summary>
		/// Primary key, and the only field that equality and hashing read. Changing it while the
		/// instance is a HashSet element or Dictionary key leaves it in the wrong bucket.
		/// </summary>
		private int _id;
		private string _authcode;
		private string _authname;
		private string _py;
		private string _mnemonic;
		private string _datatable;
		private string _tablename;
		private int _groupid=0;
		/// <summary>
		/// Every operation switch from here through _isexpand6 starts false, so a new instance has
		/// all of them off until each one is set.
		/// </summary>
		private bool _isadd=false;
		private bool _isdelete=false;
		private bool _isupdate=false;
		private bool _isselect=false;
		private bool _ischeck=false;
		/// <summary>
		/// Free text rather than a switch, null until it is assigned.
		/// </summary>
		private string _checkcheck;
		private bool _isshowdeleted=false;
		private bool _isshowothers=false;
		private bool _isexcel=false;
		private bool _isprint=false;
		private bool _isexpand=false;
		private bool _isexpand1=false;
		private bool _isexpand2=false;
		private bool _isexpand3=false;
		private bool _isexpand4=false;
		private bool _isexpand5=false;
		private bool _isexpand6=false;
		/// <summary>
		/// Numeric status fields start at 0.
		/// </summary>
		private int _adduserid=0;
		private int _ispass=0;
		private int _state=0;
		private int _sort=0;
		private string _remark;
		/// <summary>
		/// Has no initializer, so it reads as DateTime.MinValue until it is assigned.
		/// </summary>
		private DateTime _addtime;
		/// <summary>
		/// 主键
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 权限编码
		/// </summary>
		public string authCode
		{
			set{ _authcode=value;}
			get{return _authcode;}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string authName
		{
			set{ _authname=value;}
			get{return _authname;}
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
		/// dataTable
		/// </summary>
		public string dataTable
		{
			set{ _datatable=value;}
			get{return _datatable;}
		}
		/// <summary>
		/// tableName
		/// </summary>
		public string tableName
		{
			set{ _tablename=value;}
			get{return _tablename;}
		}
		/// <summary>
		/// 组ID
		/// </summary>
		public int groupId
		{
			set{ _groupid=value;}
			get{return _groupid;}
		}
		/// <summary>
		/// 添加
		/// </summary>
		public bool isAdd
		{
			set{ _isadd=value;}
			get{return _isadd;}
		}
		/// <summary>
		/// 删除
		/// </summary>
		public bool isDelete
		{
			set{ _isdelete=value;}
			get{return _isdelete;}
		}
		/// <summary>
		/// 修改
		/// </summary>
		public bool isUpdate
		{
			set{ _isupdate=value;}
			get{return _isupdate;}
		}
		/// <summary>
		/// 查看
		/// </summary>
		public bool isSelect
		{
			set{ _isselect=value;}
			get{return _isselect;}
		}
		/// <summary>
		/// 审核
		/// </summary>
		public bool isCheck
		{
			set{ _ischeck=value;}
			get{return _ischeck;}
		}
		/// <summary>
		/// 审核记录对应状态连改状态操作
		/// </summary>
		public string checkCheck
		{
			set{ _checkcheck=value;}
			get{return _checkcheck;}
		}
		/// <summary>
		/// 显示已删除
		/// </summary>
		public bool isShowDeleted
		{
			set{ _isshowdeleted=value;}
			get{return _isshowdeleted;}
		}
		/// <summary>
		/// 显示其它操作员数据
		/// </summary>
		public bool isShowOthers
		{
			set{ _isshowothers=value;}
			get{return _isshowothers;}
		}
		/// <summary>
		/// Excel导入导出
		/// </summary>
		public bool isExcel
		{
			set{ _isexcel=value;}
			get{return _isexcel;}
		}
		/// <summary>
		/// 	 打印
		/// </summary>
		public bool isPrint
		{
			set{ _isprint=value;}
			get{return _isprint;}
		}
		/// <summary>
		/// 扩展
		/// </summary>
		public bool isExpand
		{
			set{ _isexpand=value;}
			get{return _isexpand;}
		}
		/// <summary>
		/// 扩展1
		/// </summary>
		public bool isExpand1
		{
			set{ _isexpand1=value;}
			get{return _isexpand1;}
		}
		/// <summary>
		/// 扩展2
		/// </summary>
		public bool isExpand2
		{
			set{ _isexpand2=value;}
			get{return _isexpand2;}
		}
		/// <summary>
		/// 扩展3
		/// </summary>
		public bool isExpand3
		{
			set{ _isexpand3=value;}
			get{return _isexpand3;}
		}
		/// <summary>
		/// 扩展4
		/// </summary>
		public bool isExpand4
		{
			set{ _isexpand4=value;}
			get{return _isexpand4;}
		}
		/// <summary>
		/// 扩展5
		/// </summary>
		public bool isExpand5
		{
			set{ _isexpand5=value;}
			get{return _isexpand5;}
		}
		/// <summary>
		/// 扩展6
		/// </summary>
		public bool isExpand6
		{
			set{ _isexpand6=value;}
			get{return _isexpand6;}
		}
		/// <summary>
		/// 记录用户ID
		/// </summary>
		public int addUserId
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
		}
		/// <summary>
		/// 审核状态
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

		#region Pub.Core.Interfaces.iData 成员
        /// <summary>
        /// Reads id boxed as an int. Writes go through ToString and int.Parse, so 12 or "12" both
        /// set id 12, while "12.5", null, or text outside int range throws.
        /// </summary>
        public object Identity
        {
            get { return this.id; }
            set { this.id = int.Parse(value.ToString()); }
        }

        /// <summary>
        /// Makes a shallow copy. Every field is a string, bool, int or DateTime, so the copy can be
        /// edited without touching the original. The copy keeps the same id, so it compares equal
        /// to the original.
        /// </summary>
        public iData Clone()
        {
            return (iData)this.MemberwiseClone();
        }
        /// <summary>
        /// Returns true for every instance, regardless of content.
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
			// The as cast yields null for a null or non-zd_auth argument, which makes the result
			// false.
			zd_auth other = obj as zd_auth;
			// Requires the exact runtime type and a matching id, and nothing else. Two records
			// with id 5 but different names and switches still compare equal.
			return other != null && other.GetType() == this.GetType() && other.id == this.id;
		}

		public override int GetHashCode()
		{
			// Hashes id alone, in line with Equals, so equal instances always share a hash code.
			return this.id.GetHashCode();
		}
		#endregion 
	}
}
