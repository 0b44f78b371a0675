/*
 * Business-layer class over the sys_auth model and DAL types, offering existence checks, add,
 * update and delete, single-model and DataSet queries, and lookups by group id and by table name.
 * Each instance builds its own DAL object into a read-only field, but no method body reads that
 * field. Every method other than GetAllList answers with a fixed value: Exists gives true, Add
 * gives 0, Update and both Delete overloads return at once, and each query or lookup gives null.
 * GetAllList calls GetList with an empty filter, so it also yields null.
 */
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;
namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类sys_auth 的摘要说明。
    /// </summary>
    public class sys_auth
    {
        /// <summary>
        /// Created once per instance when the object is constructed; being readonly it cannot be
        /// replaced afterwards.
        /// </summary>
        private readonly BRITEZA.DAL.sys_auth dal = new BRITEZA.DAL.sys_auth();
        /// <summary>
        /// NoInlining, set on the constructor and on every method here, keeps the JIT from inlining
        /// these calls, so each one keeps its own frame in stack traces and profilers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sys_auth()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(int id)
        {
            // Gives true for any id, including zero or negative values, without going through the
            // DAL.
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(BRITEZA.Model.sys_auth model)
        {
            // Returns 0 for every model, null included, so a caller reading the result as a new
            // key always gets 0.
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(BRITEZA.Model.sys_auth model)
        {
            return;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(int id)
        {
            return;
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(string ids)
        {
            // ids is not split or parsed, so an empty, null or malformed list raises no error and
            // the method simply returns.
            return;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.sys_auth GetModel(int id)
        {
            return null;
        }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.sys_auth GetModelByCache(int id)
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(string strWhere)
        {
            // Null comes back for any filter, so callers must check for null before reading
            // Tables.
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
        public List<BRITEZA.Model.sys_auth> GetModelList(string strWhere)
        {
            return null;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.sys_auth> DataTableToList(DataTable dt)
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetAllList()
        {
            // Passes an empty filter to the one-argument GetList overload and returns what that
            // overload returns, which here is null.
            return GetList("");
        }

        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetAuthList(string strWhere)
        {
            return null;
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetAuthList(int Top, string strWhere, string filedOrder)
        {
            return null;
        }
        /// <summary>
        /// 获得用户权限数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetAuthList(int groupId)
        {
            // Returns null for every groupId, including zero and negative values.
            return null;
        }

        /// <summary>
        /// The result is a string, not a DataTable, and it is null for every groupId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetDateTableByGroupId(int groupId)
        {
            return null;
        }
        /// <summary>
        ///  根据表名和用户权限ID获得数据实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.sys_auth GetModel(string tableName, int groupId)
        {
            // Neither tableName nor groupId is checked or combined; null comes back for any pair.
            return null;
        }
        #endregion  ExtensionMethod
    }
}
