using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
	/// <summary>
	/// 部门资料 (table zd_department)
	/// </summary>
	[Serializable]
	public class zd_department : iData
	{
		private int _id;
		private string _code;
		private string _departmentname;
		private string _memorycode;
		private string _manager;
		private string _tel;
		private string _address;

		/// <summary>
		/// 自动编号
		/// </summary>
		public int id
		{
			set { _id = value; }
			get { return _id; }
		}
		/// <summary>
		/// 部门编码
		/// </summary>
		public string code
		{
			set { _code = value; }
			get { return _code; }
		}
		/// <summary>
		/// 部门名称
		/// </summary>
		public string departmentName
		{
			set { _departmentname = value; }
			get { return _departmentname; }
		}
		/// <summary>
		/// 助记码
		/// </summary>
		public string memoryCode
		{
			set { _memorycode = value; }
			get { return _memorycode; }
		}
		/// <summary>
		/// 负责人
		/// </summary>
		public string manager
		{
			set { _manager = value; }
			get { return _manager; }
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string tel
		{
			set { _tel = value; }
			get { return _tel; }
		}
		/// <summary>
		/// 地址
		/// </summary>
		public string address
		{
			set { _address = value; }
			get { return _address; }
		}

		#region system
		/// <summary>
		/// 返回该行数据的标示对象
		/// </summary>
		public object Identity
		{
			get { return _id; }
			set { _id = Convert.ToInt32(value); }
		}

		/// <summary>
		/// 克隆自己
		/// </summary>
		public iData Clone()
		{
			return MemberwiseClone() as zd_department;
		}

		/// <summary>
		/// 确定其是否为空
		/// </summary>
		public bool IsEmpty
		{
			get { return _id == 0; }
		}

		public override bool Equals(object obj)
		{
			zd_department model = obj as zd_department;
			return model != null && model.id == this.id;
		}

		public override int GetHashCode()
		{
			return _id;
		}
		#endregion
	}
}
