/*
 * Holds one operation-log record as a plain set of get/set properties, with no validation or
 * behaviour of its own. Unlike the zd_ records, it implements no iData interface and carries no
 * Serializable attribute. Its id is a long.
 */
using System;
using Pub.Core;
using Pub.Core.Interfaces;

namespace BRITEZA.Model {
	/// <summary>
	/// 操作日志
	/// </summary>
	
	public class LogModel {
		#region 构造函数
		/// <summary>
		/// The constructor sets no defaults, so string properties stay null until assigned.
		/// </summary>
		public LogModel()	{
		}
		#endregion

		#region 属性
		/// <summary>
		/// Starts as true, so a new record counts as a system entry until a caller sets it to
		/// false. The property is virtual, so a subclass can change how it is read or stored.
		/// </summary>
		private bool _IsSystem = true;
		/// <summary>
		/// 系统日志
		/// </summary>
		public virtual bool IsSystem {
			get{ return _IsSystem; }
			set{ _IsSystem = value; }
		}
		private long _id;
		/// <summary>
		/// 编号
		/// </summary>
		public long id{
			get{ return _id; }
			set{ _id = value; }
		}

		private string _operatetarget;
		/// <summary>
		/// 目标
		/// </summary>
		public string operateTarget{
			get{ return _operatetarget; }
			set{ _operatetarget = value; }
		}

		private OperateType _operatetype;
		/// <summary>
		/// 操作类型
		/// </summary>
		public OperateType operateType{
			get{ return _operatetype; }
			set{ _operatetype = value; }
		}

		private string _operatedescription;
		/// <summary>
		/// 操作内容
		/// </summary>
		public string operateDescription{
			get{ return _operatedescription; }
			set{ _operatedescription = value; }
		}

		private string _operateparameters;
		/// <summary>
		/// 参数
		/// </summary>
		public string operateParameters{
			get{ return _operateparameters; }
			set{ _operateparameters = value; }
		}

		private OperateResultType _operateresulttype;
		/// <summary>
		/// 结果
		/// </summary>
		public OperateResultType operateResultType{
			get{ return _operateresulttype; }
			set{ _operateresulttype = value; }
		}

		private string _url;
		/// <summary>
		/// url
		/// </summary>
		public string url{
			get{ return _url; }
			set{ _url = value; }
		}

		private string _ip;
		/// <summary>
		/// IP
		/// </summary>
		public string ip{
			get{ return _ip; }
			set{ _ip = value; }
		}

		/// <summary>
		/// addUserId is an int, while this record's own id is a long.
		/// </summary>
		private int _adduserid;
		/// <summary>
		/// 操作者
		/// </summary>
		public int addUserId{
			get{ return _adduserid; }
			set{ _adduserid = value; }
		}

		private string _remark;
		/// <summary>
		/// 备注
		/// </summary>
		public string remark{
			get{ return _remark; }
			set{ _remark = value; }
		}

		/// <summary>
		/// Nothing in this class fills addTime, so if it is never set it stays DateTime.MinValue.
		/// </summary>
		private DateTime _addtime;
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime addTime{
			get{ return _addtime; }
			set{ _addtime = value; }
		}
		#endregion
	}
}
