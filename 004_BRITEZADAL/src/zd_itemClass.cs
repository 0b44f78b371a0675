/*
 * Item-class data access in which only GetList(string, int) queries the database. That overload
 * uses the static DbHelperSQL helper with bound parameters to fetch zd_itemClass rows whose code
 * and isPass both match. The other members return fixed values or do nothing: GetMaxId and Add
 * give 0, and the Exists, ExistsItem and ExistsInCode methods give true. Lookups give null, and
 * CheckItemClassCodeQuote sets its out flag to false.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
    /// <summary>
    /// 数据访问类:zd_itemClass
    /// </summary>
    public partial class zd_itemClass
    {
        public zd_itemClass()
        { }
        #region  BasicMethod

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
        public bool Exists(string code)
        {
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BRITEZA.Model.zd_itemClass model)
        {
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BRITEZA.Model.zd_itemClass model)
        {
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int id)
        {

        }
        public void Delete(string ids)
        {
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.zd_itemClass GetModel(int id)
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

        #endregion  BasicMethod
        #region 扩充方法

       
        public string CheckItemClassCodeQuote(string code, out bool success)
        {
            // The out flag must be assigned before return. It is set to false, so callers see the
            // code as unreferenced while the returned text is null.
            success = false;
            
            return null;
        }
        /// <summary>
        /// ExistsItem here, and ExistsInCode below, both ignore id and report true.
        /// </summary>
        public bool ExistsItem(int id)
        {
            return true;
        }
        public bool ExistsInCode(int id)
        {
            return true;
        }
        /// <summary>
        /// 根据条件获取类别名称
        /// </summary>
        public string GetItemClassNameByCode(string columnName, string strWhere)
        {
           return null;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string ItemClassCode, int isPass)
        {
            // Two named parameters carry the code and the flag. Code "A01" with isPass 1 matches
            // only rows where code = 'A01' and isPass = 1, so a row with that code but the other
            // isPass value is not returned.
            SqlParameter[] parameters = {
                    new SqlParameter("@code", ItemClassCode),
                    new SqlParameter("@isPass", isPass)};
            // This overload is picked by its extra int: GetList(code, 0) binds here, while a lone
            // string goes to GetList(string), which returns null.
            return DbHelperSQL.Query("select * from zd_itemClass where code=@code and isPass=@isPass", parameters);
        }
        #endregion
    }
}
