/*
 * Gives an article-class data-access object whose members answer with fixed values and never query
 * the database: existence checks report true, the maximum id and Add report 0, and lookups, lists
 * and name queries report null. Update and both Delete overloads return without doing anything.
 * The static constructor copies the system connection string into a shared static field before the
 * class is first used.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
    /// <summary>
    /// 数据访问类:sys_articleClass
    /// </summary>
    public class sys_articleClass
    {
        /// <summary>
        /// One value shared by every instance; assigning it anywhere changes it for all users of
        /// this class.
        /// </summary>
        public static string ConnectionString;

        static sys_articleClass()
        {
            // Runs once, before the first instance is created or the first static member is used.
            ConnectionString = PubConstant.SystemConnectionString;
        }

        public sys_articleClass()
        { }
        #region  BasicMethod
        /// <summary>
        /// 获取最大ID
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
            // Returns true for any id, zero and negative included.
            return true;
        }

        /// <summary>
        /// 检查编码是否存在
        /// </summary>
        /// <param name="classCode"></param>
        public bool Exists(string classCode)
        {
            // Returns true for any classCode, null or empty included, because the parameter is
            // never read.
            return true;
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BRITEZA.Model.sys_articleClass model)
        {
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BRITEZA.Model.sys_articleClass model)
        { }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int id)
        { }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public void Delete(string ids)
        { }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.sys_articleClass GetModel(int id)
        {
            // Returns null for every id, so callers must be ready for a null model.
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
            #endregion  BasicMethod
        #region ExtensionMethod
        /// <summary>
        /// 根据文章代码获取分类名称
        /// </summary>
        public string GetClassNameByCode(string code)
        {
            return null;
        }
        /// <summary>
        /// 根据条件查列
        /// </summary>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            return null;
        }
        #endregion
    }
}
