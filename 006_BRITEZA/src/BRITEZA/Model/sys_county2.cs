/*
 * Serializable data holder with five properties, each reading and writing its own private field
 * with no checks; it declares no Equals or GetHashCode override, so two instances count as equal
 * only when they are the same object.
 */
using System;

namespace BRITEZA.Model
{
    /// <summary>
    /// 县区
    /// </summary>
    [Serializable]
    public class sys_county2
    {
        public sys_county2()
        { }
        #region Model
        /// <summary>
        /// Ints default to 0 and strings to null until a setter runs.
        /// </summary>
        private int _id;
        private string _code;
        private string _county;
        private int _ispass;
        private int _sort;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string CODE
        {
            set { _code = value; }
            get { return _code; }
        }
        public string COUNTY
        {
            set { _county = value; }
            get { return _county; }
        }
        public int ISPASS
        {
            set { _ispass = value; }
            get { return _ispass; }
        }
        public int SORT
        {
            set { _sort = value; }
            get { return _sort; }
        }
        #endregion Model

    }
}
