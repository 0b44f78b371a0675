/*
 * Lists the business operations for the zd_gl_jspzPrint model, including a record count and a
 * paged read, and names its data-access type by full namespace rather than through a using
 * directive. Each method returns a constant and never calls that object: Exists, Update, Delete
 * and DeleteList report true, GetMaxId, Add and GetRecordCount report 0, and every read returns
 * null. A caller that pages results by first asking for the count and then for a page gets zero
 * rows and a null page for every filter.
 */
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;

namespace BRITEZA.BLL
{
    /// <summary>
    /// zd_gl_jspzPrint
    /// </summary>
    public class zd_gl_jspzPrint
    {
        /// <summary>
        /// Fully qualified because this file has no using directive for the data-access namespace;
        /// created per instance and not read below.
        /// </summary>
        private readonly BRITEZA.DAL.zd_gl_jspzPrint dal = new BRITEZA.DAL.zd_gl_jspzPrint();

        /// <summary>
        /// 获取下一个id
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMaxId()
        {
            // Always 0, so an id of this value plus one is always 1.
            return 0;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id">主键id</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(int id)
        {
            // True for every id, including ones never added.
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">实体类</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(BRITEZA.Model.zd_gl_jspzPrint model)
        {
            // Always 0 whatever model is given, null included, so the value cannot identify the
            // new row.
            return 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">实体类</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(BRITEZA.Model.zd_gl_jspzPrint model)
        {
            // True for any model, null included, whether or not a matching row exists.
            return true;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="id">主键id</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(int id)
        {

            // True for any id, zero or negative included.
            return true;
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="idlist">主键ID</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteList(string idlist)
        {
            // True for any id list, including an empty or null string.
            return true;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="id">主键id</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_gl_jspzPrint GetModel(int id)
        {
            return null;
        }

        /// <summary>
        /// 得到一个对象实体，走缓存
        /// </summary>
        /// <param name="id">主键id</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_gl_jspzPrint GetModelByCache(int id)
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(string strWhere)
        {
            return null;
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.zd_gl_jspzPrint> GetModelList(string strWhere)
        {
            return null;
        }

        /// <summary>
        /// 转换成实体类
        /// </summary>
        /// <param name="dt">结果集</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.zd_gl_jspzPrint> DataTableToList(DataTable dt)
        {
            return null;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetAllList()
        {
            return null;
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetRecordCount(string strWhere)
        {
            // 0 for every filter, so a pager that divides this total by any page size computes
            // zero pages.
            return 0;
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Null for every range, including one where startIndex exceeds endIndex; callers must
            // check before binding the result.
            return null;

        }
    }
}
