using System;

namespace BRITEZA.Model
{
	/// <summary>
	/// Per-account balance row for one year and period. This type does not implement iData and
	/// keeps default reference equality, so two rows with the same id are not equal.
	/// </summary>
	[Serializable]
	public class zd_gl_accsum
	{
		private int     _id;
		private string  _codecode;
		private int     _years;
		private int     _period;
		/// <summary>
		/// mbd and med are ints, while the amounts beside them are decimals.
		/// </summary>
		private int     _mbd;
		/// <summary>
		/// Amounts use decimal, so sums of currency values avoid binary floating-point rounding.
		/// </summary>
		private decimal _mb;
		private decimal _md;
		private decimal _mc;
		private int     _med;
		private decimal _me;
		private decimal _nb;
		private decimal _nd;
		private decimal _nc;
		private decimal _ne;
		private int     _adduserid;
		/// <summary>
		/// Unlike the other records, this one carries the creator's name alongside the id.
		/// </summary>
		private string  _addusername;
		private int     _ispass;
		private int     _state;
		private int     _sort;
		private int     _uc;
		private string  _remark;
		private DateTime _addtime;
		
		#region 属性
		/// <summary>
		/// 自动编号
		/// </summary>
		public int id
		{
			set { _id = value; }
			get { return _id; }
		}
		/// <summary>
		/// CodeCode  
		/// </summary>
		public string codeCode
		{
			set { _codecode = value; }
			get { return _codecode; }
		}
		/// <summary>
		/// Years  
		/// </summary>
		public int years
		{
			set { _years = value; }
			get { return _years; }
		}
		/// <summary>
		/// Period  
		/// </summary>
		public int period
		{
			set { _period = value; }
			get { return _period; }
		}
		/// <summary>
		/// Mbd  
		/// </summary>
		public int mbd
		{
			set { _mbd = value; }
			get { return _mbd; }
		}
		/// <summary>
		/// Mb  
		/// </summary>
		public decimal mb
		{
			set { _mb = value; }
			get { return _mb; }
		}
		/// <summary>
		/// Md  
		/// </summary>
		public decimal md
		{
			set { _md = value; }
			get { return _md; }
		}
		/// <summary>
		/// Mc  
		/// </summary>
		public decimal mc
		{
			set { _mc = value; }
			get { return _mc; }
		}
		/// <summary>
		/// Med  
		/// </summary>
		public int med
		{
			set { _med = value; }
			get { return _med; }
		}
		/// <summary>
		/// Me  
		/// </summary>
		public decimal me
		{
			set { _me = value; }
			get { return _me; }
		}
		/// <summary>
		/// Nb  
		/// </summary>
		public decimal nb
		{
			set { _nb = value; }
			get { return _nb; }
		}
		/// <summary>
		/// Nd  
		/// </summary>
		public decimal nd
		{
			set { _nd = value; }
			get { return _nd; }
		}
		/// <summary>
		/// Nc  
		/// </summary>
		public decimal nc
		{
			set { _nc = value; }
			get { return _nc; }
		}
		/// <summary>
		/// Ne  
		/// </summary>
		public decimal ne
		{
			set { _ne = value; }
			get { return _ne; }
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
		/// AddUserName  
		/// </summary>
		public string addUserName
		{
			set { _addusername = value; }
			get { return _addusername; }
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
		/// <summary>
		/// Remark  
		/// </summary>
		public string remark
		{
			set { _remark = value; }
			get { return _remark; }
		}
		/// <summary>
		/// AddTime  
		/// </summary>
		public DateTime addTime
		{
			set { _addtime = value; }
			get { return _addtime; }
		}
		#endregion

		#region 报表取数参数
		// Fields rather than properties, so they stay out of the table's columns: only the report
		// functions hand them to zd_gl_accsum.pro_zd_bz_dzk.
		/// <summary>截止日期 (含零余额)</summary>
		public DateTime Get_endtime_passzero;
		/// <summary>开始日期</summary>
		public DateTime Get_starttime;
		/// <summary>现金流量项目</summary>
		public string Get_xjllxm;
		/// <summary>公司编码</summary>
		public string Get_companycode;
		#endregion
	}
}
