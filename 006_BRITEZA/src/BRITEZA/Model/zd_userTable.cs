/*
 * Holds one row that describes a table by its name and a descriptive name, together with creator,
 * state, sort, remark and creation time. The values sit in serializable fields behind get/set
 * properties that store them unchanged. It implements iData, and its IsEmpty and Equals read only
 * the int _id.
 */
using System;

namespace BRITEZA.Model
{
    /// <summary>
    /// zd_userTable:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class zd_userTable :Pub.Core.Interfaces.iData
	{
   
		public zd_userTable()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// tables and _tablename are independent strings, and nothing here keeps them consistent
		/// with each other.
		/// </summary>
		private string _tables;
		private string _tablename;
		private int _adduserid;
		private int _state;
		private int _sort;
		private string _remark;
		private DateTime _addtime;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 表名
		/// </summary>
		public string tables
		{
			set{ _tables=value;}
			get{return _tables;}
		}
		/// <summary>
		/// 表注释名
		/// </summary>
		public string tableName
		{
			set{ _tablename=value;}
			get{return _tablename;}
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
		///             状态：0-->删除标识 1-->任何数据操作，丢弃数据 2-->有此数据，未启用标识 3-->暂停使用，但可看 4-->有效状态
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
		/// 创建时间
		/// </summary>
		public DateTime addTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		#endregion Model

        #region iData
        /// <summary>
        /// Own storage, not tied to _id, so setting it leaves IsEmpty and Equals unchanged.
        /// </summary>
        public object Identity { get; set; }
        public Pub.Core.Interfaces.iData Clone()
        {
            return this.MemberwiseClone() as Pub.Core.Interfaces.iData;
        }
        public bool IsEmpty
        {
            // Example: id 0, the default, gives true, and id 3 gives false.
            get { return this._id == default(int); }
        }
        public override bool Equals(object obj)
        {
            // Only _id is compared, so rows with the same id but different table names are equal.
            // Null and other types give false.
            if (obj is zd_userTable)
                return (obj as zd_userTable)._id == this._id;

            return false;
        }
        #endregion
    }
}
