/*
 * Holds one record with an integer id, string codes, names and link fields, an integer parentId,
 * integer flags, a remark and an addTime. It has only auto-style get/set pairs over private
 * fields, with no constructor, no Clone and no Equals override. A new instance starts with every
 * int at 0, every string null and addTime at DateTime.MinValue. Two instances with identical
 * values are therefore different under Equals and in collections such as List.Contains or HashSet,
 * which fall back to reference equality.
 */
using System;

using System.Data.SqlClient;
using Pub.Core.Interfaces;
namespace BRITEZA.Model
{
    /// <summary>
    /// Binary serialization records these private fields by name, so renaming any of them breaks
    /// loading previously saved objects.
    /// </summary>
    [System.Serializable]
    public class zd_menu
    {
        #region 成员变量
        private int _id;
        private string _menuCode;
        private string _menuName;
        private string _py;
        private string _mnemonic;
        /// <summary>
        /// parentId is an int here, while t_prov_city_area_street keeps its parentId as a string,
        /// so code handling both kinds of record must convert between them.
        /// </summary>
        private int _parentId;
        private string _iconCls;
        /// <summary>
        /// isLeaf is stored as an int rather than a bool, so callers decide which integer values
        /// they test for; the class itself accepts any int.
        /// </summary>
        private int _isLeaf;
        private string _hrefs;
        private string _fun;
        private string _para;
        private string _content;
        private int _addUserId;
        /// <summary>
        /// groupId is a string in this class but an int in zd_menuAuth, so matching a menu to an
        /// auth record by group needs a parse or a ToString on one side.
        /// </summary>
        private string _groupId;
        private int _isHot;
        private int _isPass;
        private int _state;
        private int _sort;
        private int _uc;
        private string _remark;
        /// <summary>
        /// Unset, this stays DateTime.MinValue because DateTime is a value type and can never be
        /// null here.
        /// </summary>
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
        public string menuName
        {
            get { return this._menuName; }
            set { this._menuName = value; }
        }
        public string py
        {
            get { return this._py; }
            set { this._py = value; }
        }
        public string mnemonic
        {
            get { return this._mnemonic; }
            set { this._mnemonic = value; }
        }
        public int parentId
        {
            get { return this._parentId; }
            set { this._parentId = value; }
        }
        public string iconCls
        {
            get { return this._iconCls; }
            set { this._iconCls = value; }
        }
        public int isLeaf
        {
            get { return this._isLeaf; }
            set { this._isLeaf = value; }
        }
        public string hrefs
        {
            get { return this._hrefs; }
            set { this._hrefs = value; }
        }
        public string fun
        {
            get { return this._fun; }
            set { this._fun = value; }
        }
        public string para
        {
            get { return this._para; }
            set { this._para = value; }
        }
        public string content
        {
            get { return this._content; }
            set { this._content = value; }
        }
        public int addUserId
        {
            get { return this._addUserId; }
            set { this._addUserId = value; }
        }
        public string groupId
        {
            get { return this._groupId; }
            set { this._groupId = value; }
        }
        public int isHot
        {
            get { return this._isHot; }
            set { this._isHot = value; }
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
