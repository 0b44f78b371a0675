/*
 * Describes one column of a user-defined table: its module, field name, display name and that
 * name's pinyin, data type, size, and show, state and sort settings. It implements iData by
 * mapping Identity onto the int id, so identity, cloning and equality all hinge on that one field.
 */
using System;using Pub.Core;using Pub.Core.Interfaces;namespace BRITEZA.Model{
	/// <summary>
	/// 模块列表(自定义表)
	/// </summary>
	[Serializable]
	public class zd_userTableColumns:
	iData
	{
		#region 构造函数
		public zd_userTableColumns()	{
		}
		#endregion

		#region 属性
		private int _id;
		/// <summary>
		/// 编号
		/// </summary>
		public int id{
			get{ return _id; }
			set{ _id = value; }
		}

		private string _tables;
		/// <summary>
		/// 模块
		/// </summary>
		public string tables{
			get{ return _tables; }
			set{ _tables = value; }
		}

		private string _columnname;
		/// <summary>
		/// 字段名称
		/// </summary>
		public string columnName{
			get{ return _columnname; }
			set{ _columnname = value; }
		}

		private string _columnnamenew;
		/// <summary>
		/// 字段显示名称
		/// </summary>
		public string columnNameNew{
			get{ return _columnnamenew; }
			set{ _columnnamenew = value; }
		}

		private string _columnnamenewpinyin;
		/// <summary>
		/// 字段显示名称拼音
		/// </summary>
		public string columnNameNewPinYin{
			get{ return _columnnamenewpinyin; }
			set{ _columnnamenewpinyin = value; }
		}

		private string _columntype;
		/// <summary>
		/// 数据类型
		/// </summary>
		public string columnType{
			get{ return _columntype; }
			set{ _columntype = value; }
		}

		private int _columnsize;
		/// <summary>
		/// 长度
		/// </summary>
		public int columnSize{
			get{ return _columnsize; }
			set{ _columnsize = value; }
		}

		private int _adduserid;
		/// <summary>
		/// 创建者
		/// </summary>
		public int addUserId{
			get{ return _adduserid; }
			set{ _adduserid = value; }
		}

		private int _isshow;
		/// <summary>
		/// 显示
		/// </summary>
		public int isShow{
			get{ return _isshow; }
			set{ _isshow = value; }
		}

		private int _state;
		/// <summary>
		/// 状态
		/// </summary>
		public int state{
			get{ return _state; }
			set{ _state = value; }
		}

		private int _sort;
		/// <summary>
		/// 排序
		/// </summary>
		public int sort{
			get{ return _sort; }
			set{ _sort = value; }
		}

		private string _remark;
		/// <summary>
		/// 备注
		/// </summary>
		public string remark{
			get{ return _remark; }
			set{ _remark = value; }
		}

		private DateTime _addtime;
		/// <summary>
		/// 添加日期
		/// </summary>
		public DateTime addTime{
			get{ return _addtime; }
			set{ _addtime = value; }
		}
		#endregion

		#region iData 成员
		/// <summary>
		/// The setter unboxes, so it accepts only a boxed int. A long, a string or null throws
		/// instead of converting.
		/// </summary>
		public object Identity{
			get{ return _id; }set{ _id = (int)value; }
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy. Every field here is a value type or an immutable
		/// string, so edits to the copy never reach the original.
		/// </summary>
		public iData Clone() {
			return (zd_userTableColumns)this.MemberwiseClone();
		}

		public bool IsEmpty {
			// Always false: an instance never reports itself empty, even straight after the
			// parameterless constructor.
			get{ return false; }
		}

		/// <summary>
		/// Two records are equal when they are the same reference, or both are zd_userTableColumns
		/// with the same id. So two records both holding id 0 compare equal even if every other
		/// field differs.
		/// </summary>
		public override bool Equals(object obj) {
			if(this == obj) { return true; }
			zd_userTableColumns temp = obj as zd_userTableColumns;
			if(temp == null) { return false; }
			return Equals(this.id, temp.id);
		}
		#endregion
	}
}
