/*
 * Holds one record that pairs a string menuCode with an integer groupId, a bool isShow and the
 * same bookkeeping fields as zd_menu. It is a plain set of get/set pairs with no iData, no Clone
 * and no Equals override. Copies and comparisons therefore work by reference, and a new instance
 * starts with zeros, nulls, false and DateTime.MinValue.
 */
using System;

using System.Data.SqlClient;
using Pub.Core.Interfaces;
namespace BRITEZA.Model
{
    [System.Serializable]
    public class zd_menuAuth
    {
        #region 成员变量
        private int _id;
        private string _menuCode;
        /// <summary>
        /// isShow is a real bool defaulting to false, while isPass and state next to it are ints,
        /// so the two kinds of flag are tested differently.
        /// </summary>
        private bool _isShow;
        /// <summary>
        /// groupId is an int here but a string in zd_menu, so any join between them needs a
        /// conversion.
        /// </summary>
        private int _groupId;
        private int _addUserId;
        private int _isPass;
        private int _state;
        private int _sort;
        private int _uc;
        private string _remark;
        private DateTime _addTime;
        #endregion
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public string menuCode
        {
            get { return this._menuCode; }
            set { this._menuCode = value; }
        }
        public bool isShow
        {
            get { return this._isShow; }
            set { this._isShow = value; }
        }
        public int groupId
        {
            get { return this._groupId; }
            set { this._groupId = value; }
        }
        public int addUserId
        {
            get { return this._addUserId; }
            set { this._addUserId = value; }
        }
        public int isPass
        {
            get { return this._isPass; }
            set { this._isPass = value; }
        }
        public int state
        {
            get { return this._state; }
            set { this._state = value; }
        }
        public int sort
        {
            get { return this._sort; }
            set { this._sort = value; }
        }
        public int uc
        {
            get { return this._uc; }
            set { this._uc = value; }
        }
        public string remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }
        public DateTime addTime
        {
            get { return this._addTime; }
            set { this._addTime = value; }
        }
    }
}
