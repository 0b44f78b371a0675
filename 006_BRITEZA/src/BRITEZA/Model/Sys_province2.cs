/*
 * Holds one row of the city-name table as five upper-case get/set properties over private fields.
 * It has no constructor logic, no interface and no equality override, so two instances compare by
 * reference.
 */
using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// 数据表sys_province2的实体类（城市名称表）.<br />
	/// 创建日期:2013-04-15<br />
	/// </summary>
	[Serializable]
	public class sys_province2 
    {
        #region Model
        /// <summary>
        /// ID, ISPASS and SORT default to 0, and CODE and PROVINCE default to null, until they are
        /// set.
        /// </summary>
        private int _id;
        private string _code;
        private string _province;
        private int _ispass;
        private int _sort;
        #endregion

        #region PublicFeild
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
        public string PROVINCE
        {
            set { _province = value; }
            get { return _province; }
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
        #endregion
    }
}
