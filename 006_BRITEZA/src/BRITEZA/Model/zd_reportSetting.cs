/*
 * Holds one settings record as plain get/set properties with no further behaviour. Unlike the
 * record above, it has no Clone, Equals or Identity, and every value field is non-nullable.
 */
using System;

namespace BRITEZA.Model
{
	/// <summary>
	/// //zd_reportSetting:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_reportSetting
	{
		public zd_reportSetting()
		{}
		#region Model
		/// <summary>
		/// Because these fields are non-nullable, a new instance holds 0 in every int,
		/// DateTime.MinValue in the add time and null in both strings.
		/// </summary>
		private int _id;
		private string _sn;
		private string _displaytitle;
		private int _tabletype;
		private int _columnIndex;
		private int _rowIndex;
		private DateTime _addtime;
		private int _adduserid;
		private int _ispass;
		private int _state;
		private string _remark;
		private int _sort;
		private int _uc;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string SN
		{
			set{ _sn=value;}
			get{return _sn;}
		}
		public string displayTitle
		{
			set{ _displaytitle=value;}
			get{return _displaytitle;}
		}
		/// <summary>
		/// columnIndex and rowIndex accept any int, including negatives; nothing here checks them
		/// against a table size.
		/// </summary>
		public int columnIndex
		{
			set{ _columnIndex=value;}
			get{return _columnIndex;}
		}
		public int rowIndex
		{
			set{ _rowIndex=value;}
			get{return _rowIndex;}
		}
		public int tableType
		{
			set{ _tabletype=value;}
			get{return _tabletype;}
		}
		public DateTime addTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		public int addUserId
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
		}
		public int isPass
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		public int state
		{
			set{ _state=value;}
			get{return _state;}
		}
		public string remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public int sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		/// <summary>
		/// 0保持公式正确，强制一次执行
		/// </summary>
		public int uc
		{
			// Stored as given with no check; any meaning attached to particular values depends
			// entirely on callers.
			set{ _uc=value;}
			get{return _uc;}
		}
		#endregion Model

	}
}
