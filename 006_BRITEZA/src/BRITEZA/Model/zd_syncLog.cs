using System;

namespace BRITEZA.Model
{
    /// <summary>
    /// zd_syncLog:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class zd_syncLog
    {
   
		/// <summary>
		/// Unlike the other records, this one has no Clone, IsEmpty or key-based Equals, so it
		/// compares by reference.
		/// </summary>
		public zd_syncLog()
		{}
		#region Model
		/// <summary>
		/// The key is a long, so ids above int.MaxValue fit here.
		/// </summary>
		private long _id;
		private string _titgle;
		private string _guid;
		private string _py;
		private string _mnemonic;
		private int _adduserid;
		/// <summary>
		/// isPass is the sync flag: 1 means synchronised, 0 means not yet.
		/// </summary>
		private int _ispass;
		private int _state;
		private int _sort;
		/// <summary>
		/// The comment on uc calls it a modification time, but it holds an int, not a DateTime.
		/// </summary>
		private int _uc;
		private string _remark;
		/// <summary>
		/// mendTime is the time of the last change or sync, while addTime stays the creation time.
		/// A DateTime left unset reads as DateTime.MinValue.
		/// </summary>
		private DateTime _mendtime;
		private DateTime _addtime;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 标题、名称
		/// </summary>
		public string titgle
		{
			set{ _titgle=value;}
			get{return _titgle;}
		}
		/// <summary>
		/// 唯一guid
		/// </summary>
		public string guid
		{
			set{ _guid=value;}
			get{return _guid;}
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
		/// 助记符
		/// </summary>
		public string mnemonic
		{
			set{ _mnemonic=value;}
			get{return _mnemonic;}
		}
		/// <summary>
		/// 创建人Id
		/// </summary>
		public int addUserId
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
		}
		/// <summary>
		/// 是否已同步：1--》是 0--》否
		/// </summary>
		public int isPass
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		/// <summary>
		/// 状态：0-->禁用标识 1-->任何数据操作，丢弃数据 2-->有此数据，未启用标识 3-->暂停使用，但可看 4-->有效状态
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
		/// 记录修改时间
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
		/// 修改（同步）时间
		/// </summary>
		public DateTime mendTime
		{
			set{ _mendtime=value;}
			get{return _mendtime;}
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
    }
}
