/*
 * Holds one group record as private fields behind get/set properties, and implements the iData
 * members that treat it as a keyed row. The integer id is the key: Identity reaches it through the
 * class's string indexer, IsEmpty tests it for zero, and Equals compares two records by Identity
 * alone, while Clone copies the fields shallowly.
 */
using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// Model:zd_groups
	/// </summary>
	[Serializable]
	public partial class zd_groups:Pub.Core.Interfaces.iData
	{
		#region Constructors
		/// <summary>
		/// Leaves all fields at their defaults: ints 0, strings null and addTime DateTime.MinValue,
		/// so a new instance reports IsEmpty as true until id is set.
		/// </summary>
		public zd_groups() { }
		#endregion
		#region Model
		private int _id;
		private string _groupcode;
		private string _groupname;
		private string _py;
		private string _mnemonic;
		private string _authid;
		private string _datatable;
		private int _ispass;
		private int _issystem;
		private int _adduserid;
		private int _state;
		private int _sort;
		private string _remark;
		private DateTime _addtime;
		/// <summary>
		/// 编号Id
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 系统编码 用户角色，超级管理员，一级管理元，等
		/// </summary>
		public string groupCode
		{
			set{ _groupcode=value;}
			get{return _groupcode;}
		}
		/// <summary>
		/// 系统菜单名称
		/// </summary>
		public string groupName
		{
			set{ _groupname=value;}
			get{return _groupname;}
		}
		/// <summary>
		/// 系统菜单拼音别名，首字母
		/// </summary>
		public string py
		{
			set{ _py=value;}
			get{return _py;}
		}
		/// <summary>
		/// 系统菜单助记符
		/// </summary>
		public string mnemonic
		{
			set{ _mnemonic=value;}
			get{return _mnemonic;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string authId
		{
			set{ _authid=value;}
			get{return _authid;}
		}
		/// <summary>
		/// 数据表名称
		/// </summary>
		public string dataTable
		{
			set{ _datatable=value;}
			get{return _datatable;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int isPass
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int isSystem
		{
			set{ _issystem=value;}
			get{return _issystem;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int addUserId
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int state
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 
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
		/// 
		/// </summary>
		public DateTime addTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		#endregion Model

		#region 弱类型代码

        #region 属性
        /// <summary>
        /// 根据编号Id查询或設置此主键
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public object Identity
        {
            // Goes through the indexer by the name "id" rather than the _id field, which is why
            // the property is typed object; XmlIgnore keeps XmlSerializer from writing it beside
            // id.
            get { return this["id"]; }
            set { this["id"] = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 克隆当前对象的副本
        /// </summary>
        /// <returns></returns>
        public Pub.Core.Interfaces.iData Clone()
        {
            // MemberwiseClone copies each field; all of them are ints, strings or a DateTime, so
            // the copy shares only immutable strings and editing it leaves the original unchanged.
            return (zd_groups)this.MemberwiseClone();
        }

        /// <summary>
        /// 是否为空对象
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsEmpty
        {
            // Only id 0 counts as empty; any other id, negative ones included, gives false, e.g.
            // id 7 gives false.
            get
            {
                //可依据主键判断是否为空对象
                return (this.id == 0) ? true : false;
            }
        }

        public override bool Equals(object obj)
        {
            zd_groups other = obj as zd_groups;
            // Null or an object of another type gives false; two instances with equal Identity are
            // equal even when every other field differs.
            return other == null ? false : this.Identity.Equals(other.Identity);
        }
        #endregion
        #endregion
	}
}
