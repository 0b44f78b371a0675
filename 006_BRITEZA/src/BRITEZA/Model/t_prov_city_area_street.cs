/*
 * Holds one record with an integer id, the strings code, parentId and name, and the integers
 * levels, ispass and sort, and implements iData. Identity reads and writes the same _id field as
 * id, so setting either one changes both. Clone and Equals work on the private fields directly
 * rather than through the properties. A field added later must be added to both, or a clone could
 * stop comparing equal to its source.
 */
using System;

using System.Data.SqlClient;
using Pub.Core.Interfaces;
namespace BRITEZA.Model
{
    /// <summary>
    /// Binary serialization stores the private fields by name, so renaming a field such as _level
    /// stops older serialized data from loading back into it.
    /// </summary>
    [System.Serializable]
    public class t_prov_city_area_street : iData
    {
        #region 成员变量
        private int _id;
        private string _code;
        private string _parentId;
        private string _name;
        private int _level;
        private int _ispass;
        private int _sort;
        #endregion
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public string code
        {
            get { return this._code; }
            set { this._code = value; }
        }
        public string parentId
        {
            get { return this._parentId; }
            set { this._parentId = value; }
        }
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        /// <summary>
        /// The public name is levels while the backing field is _level, so code that binds or maps
        /// by property name must use levels.
        /// </summary>
        public int levels
        {
            get { return this._level; }
            set { this._level = value; }
        }
        public int ispass
        {
            get { return this._ispass; }
            set { this._ispass = value; }
        }
        public int sort
        {
            get { return this._sort; }
            set { this._sort = value; }
        }
        /// <summary>
        /// 标识ID
        /// </summary>
        public object Identity
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unboxing needs a boxed int of exactly that type: a boxed long 5 or the string
                // "5" throws InvalidCastException, and null throws NullReferenceException.
                this._id = (int)value;
            }
        }
        /// <summary>
        /// 复制结构
        /// </summary>
        /// <returns>返回复制结果</returns>
        public iData Clone()
        {
            t_prov_city_area_street result = new t_prov_city_area_street();
            result._id = _id;
            result._code = _code;
            result._parentId = _parentId;
            result._name = _name;
            result._level = _level;
            result._ispass = _ispass;
            result._sort = _sort;
            return result;
        }
        public bool IsEmpty
        {
            get
            {
                // A new instance has _id 0 and counts as empty, as does -1; an id of 1 or more
                // makes IsEmpty false.
                if (this._id <= 0) return true;
                return false;
            }
        }
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is t_prov_city_area_street)) return false;
            t_prov_city_area_street cl = ((t_prov_city_area_street)(obj));
            // Each check returns false at the first difference. The static string.Equals treats
            // two null strings as equal and a null and a non-null string as different, so unset
            // fields compare without throwing.
            if (!this._id.Equals(cl._id)) return false;
            if (!string.Equals(this._code, cl._code)) return false;
            if (!string.Equals(this._parentId, cl._parentId)) return false;
            if (!string.Equals(this._name, cl._name)) return false;
            if (!this._level.Equals(cl._level)) return false;
            if (!this._ispass.Equals(cl._ispass)) return false;
            if (!this._sort.Equals(cl._sort)) return false;
            return true;
        }
    }
}
