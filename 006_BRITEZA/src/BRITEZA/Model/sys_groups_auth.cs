/*
 * Holds one sys_groups_auth row and exposes it through the iData interface: plain properties carry
 * the columns, Identity reads and writes the same _id that id uses, and Clone and Equals give copy
 * and comparison.
 */
using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// 数据表sys_groups_auth的业务类
	/// </summary>
    [System.Serializable]
    public class sys_groups_auth : Pub.Core.Interfaces.iData
	{

        #region 构造函数
        public sys_groups_auth() { }		
		#endregion
		
		private int _id;
		public int id
		{
			get{ return _id; }
			set{ _id = value; }
		}		
		private int _groupid;
		public int groupID
		{
			get{ return _groupid; }
			set{ _groupid = value; }
		}		
		private int _authid;
		public int authId
		{
			get{ return _authid; }
			set{ _authid = value; }
		}		
		private int _adduserid;
		public int addUserId
		{
			get{ return _adduserid; }
			set{ _adduserid = value; }
		}		
		private int _state;
		public int state
		{
			get{ return _state; }
			set{ _state = value; }
		}		
		private int _sort;
		public int sort
		{
			get{ return _sort; }
			set{ _sort = value; }
		}		
		private string _remark;
		public string remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}		
		private DateTime _addtime;
		public DateTime addTime
		{
			get{ return _addtime; }
			set{ _addtime = value; }
		}
		

        /// <summary>
        /// 记录标识
        /// </summary>
        public object Identity
        {
            get{ return _id; }
            // Convert.ToInt32 turns a boxed number or numeric string into the key, so "42" sets id
            // to 42, null gives 0, and text that is not a number throws instead of leaving the key
            // unchanged.
            set{ _id = Convert.ToInt32(value); }
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public Pub.Core.Interfaces.iData Clone()
        {
            // MemberwiseClone copies every field, and all of them are ints, strings or DateTime,
            // so the copy shares no state that the original can change.
            return this.MemberwiseClone() as Pub.Core.Interfaces.iData;
        }

        /// <summary>
        /// 为空判断
        /// </summary>
        public bool IsEmpty { get { return true; } }

        /// <summary>
        /// 相等对象判断
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj)
        {
            // The base here is object, so comparison is by reference: two instances holding the
            // same id are not Equal.
            return base.Equals(obj);
        }
	}
}
