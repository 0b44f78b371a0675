/*
 * Exposes the business-layer operations for the sys_userTable model on top of a data-access
 * object, but no member here calls that object. Each method answers with a fixed value or returns
 * at once: Exists gives true, Add gives 0, every read gives null, and Update and both Delete
 * overloads have no effect. A caller therefore gets the same outcome whatever id, model or filter
 * it passes, and must test each read for null before using it.
 */
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;

namespace BRITEZA.BLL
{
    /// <summary>
    /// 系统用户信息
    /// </summary>
    public class sys_userTable
    {
        /// <summary>
        /// Built anew for each instance of this class and held for its lifetime; none of the
        /// members below reads it.
        /// </summary>
        private readonly BRITEZA.DAL.sys_userTable dal = new BRITEZA.DAL.sys_userTable();
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(int id)
        {
            // True for every id, zero and negative ones included, so a caller that checks before
            // inserting will always see the record as already present.
            return true;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(BRITEZA.Model.sys_userTable model)
        {
            // Always 0 whatever model is passed, null included, and nothing is stored, so the
            // returned value cannot identify a new row.
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(BRITEZA.Model.sys_userTable model)
        {
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(int id)
        {

        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(string ids)
        {
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.sys_userTable GetModel(int id)
        {
            return null;
        }
        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.sys_userTable GetModelByCache(int id)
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
        public List<BRITEZA.Model.sys_userTable> GetModelList(string strWhere)
        {
            return null;
        }
        /// <summary>
        /// Null for any table, empty or filled, so code that iterates the result must check for
        /// null first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.sys_userTable> DataTableToList(DataTable dt)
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
    }
}
