/*
 * Answers article-class lookups with fixed values and never opens a connection or runs SQL.
 * Lookups return 0, true or null, and Update and both Delete overloads return without acting, so
 * callers get the same result for any id, code or filter they pass. The constructor takes no
 * arguments, and the class keeps no state between calls.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_articleClass
	/// </summary>
	public partial class zd_articleClass
	{
		public zd_articleClass()
		{}
		#region  BasicMethod

        /// <summary>
        /// Returns 0 on every call without reading the table.
        /// </summary>
        public int GetMaxId()
        {
            return 0;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
          

            return true;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string classCode)
        {
          

            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BRITEZA.Model.zd_articleClass model)
        {

         
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BRITEZA.Model.zd_articleClass model)
        {
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int id)
        {
        }
        /// <summary>
        /// This overload is chosen for a string argument, apart from Delete(int); it neither parses
        /// nor uses ids.
        /// </summary>
        public void Delete(string ids)
        {

        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.zd_articleClass GetModel(int id)
        {
          

            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            
            return null;
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {


            return null;
        }

        /// <summary>
        /// 通过 条款类别编码 获取条款类别名称
        /// </summary>
        public string GetClassNameByCode(string code)
        {
            

            // Every code, including null or an unknown one, yields null, so callers that show the
            // class name must handle a null result.
            return null;
        }

		#endregion  BasicMethod
		#region  ExtensionMethod
        /// <summary>
        /// 根据条件获取指定列的值
        /// </summary>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
          

            return null;
        }
		#endregion
	}
}
