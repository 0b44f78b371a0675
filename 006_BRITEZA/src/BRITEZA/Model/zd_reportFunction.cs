using System;

namespace BRITEZA.Model
{
	/// <summary>
	/// Report cell formula tied to a report by reportid. It is not an iData, so it keeps reference
	/// equality and has no Identity or Clone.
	/// </summary>
	[Serializable]
	public class zd_reportFunction
	{
		private int    _id;
		private int    _reportid;
		private string _operator;
		private int    _mbme;
		private string _function;
		private DateTime _addtime;
		private int    _adduserid;
		private int    _ispass;
		private int    _state;
		private string _remark;
		private int    _sort;
		private int    _uc;
		
		/// <summary>
		/// 自动编号
		/// </summary>
		public int id
		{
			set { _id = value; }
			get { return _id; }
		}
		/// <summary>
		/// Reportid  
		/// </summary>
		public int reportid
		{
			set { _reportid = value; }
			get { return _reportid; }
		}
		/// <summary>
		/// Operator  
		/// </summary>
		public string Operator
		{
			// Named with a capital letter because operator is a C# keyword and cannot be used as a
			// plain identifier.
			set { _operator = value; }
			get { return _operator; }
		}
		/// <summary>
		/// Mbme  
		/// </summary>
		public int mbme
		{
			// Held as an int.
			set { _mbme = value; }
			get { return _mbme; }
		}
		/// <summary>
		/// Function  
		/// </summary>
		public string function
		{
			set { _function = value; }
			get { return _function; }
		}
		/// <summary>
		/// AddTime  
		/// </summary>
		public DateTime addTime
		{
			set { _addtime = value; }
			get { return _addtime; }
		}
		/// <summary>
		/// AddUserId  
		/// </summary>
		public int addUserId
		{
			set { _adduserid = value; }
			get { return _adduserid; }
		}
		/// <summary>
		/// IsPass  
		/// </summary>
		public int isPass
		{
			set { _ispass = value; }
			get { return _ispass; }
		}
		/// <summary>
		/// State  
		/// </summary>
		public int state
		{
			set { _state = value; }
			get { return _state; }
		}
		/// <summary>
		/// Remark  
		/// </summary>
		public string remark
		{
			set { _remark = value; }
			get { return _remark; }
		}
		/// <summary>
		/// Sort  
		/// </summary>
		public int sort
		{
			set { _sort = value; }
			get { return _sort; }
		}
		/// <summary>
		/// Uc  
		/// </summary>
		public int uc
		{
			set { _uc = value; }
			get { return _uc; }
		}
	}
}
