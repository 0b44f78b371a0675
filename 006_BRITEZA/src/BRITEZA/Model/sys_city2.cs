/*
 * Holds one sys_city2 record as five settable properties, each backed by its own private field
 * with no checks, so an unset instance has ID, ISPASS and SORT at 0 and CODE and CITY null.
 */
using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// 数据表sys_city2的业务类
	/// </summary>
    [System.Serializable]
    public class sys_city2
	{

       #region 构造函数
       public sys_city2() { }
       #endregion 
       /// <summary>
       /// Formatters that honor the Serializable attribute store these private fields by name, so
       /// renaming one changes the serialized form.
       /// </summary>
       private int _id;
       public int ID
       {
           set { _id = value; }
           get { return _id; }
       }
       private string _code;
       public string CODE
       {
           set { _code = value; }
           get { return _code; }
       }
       private string _city;
       public string CITY
       {
           set { _city = value; }
           get { return _city; }
       }
       private int _ispass;
       public int ISPASS
       {
           set { _ispass = value; }
           get { return _ispass; }
       }
       private int _sort;
       public int SORT
       {
           set { _sort = value; }
           get { return _sort; }
       }
	}
}
