/*
 * Handles the zd_gl_carryOver model through a mix of forwarding and fixed answers. Reads flow
 * through GetList(string) and both GetListOfCarryOver overloads, each of which returns the
 * data-access object's DataSet directly, and deletes flow through Delete(int). The remaining
 * members do not touch that object: Exists reports true, GetMaxId and Add report 0, the other
 * reads return null, and Update and Delete(string) do nothing. A filtered list of rows therefore
 * comes back from GetList(string) but not from GetList(int, string, string) or GetModelList.
 */
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;

namespace BRITEZA.BLL
{
    /// <summary>
    /// 结转
    /// </summary>
    public class zd_gl_carryOver
    {
        /// <summary>
        /// Created once per instance of this class and shared by the forwarding members below.
        /// </summary>
        private readonly BRITEZA.DAL.zd_gl_carryOver dal = new BRITEZA.DAL.zd_gl_carryOver();

        /// <summary>
        /// 获取下一个id
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMaxId()
        {
            // Always 0, so an id computed as this value plus one is always 1.
            return 0;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(int id)
        {
            return true;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(BRITEZA.Model.zd_gl_carryOver model)
        {
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(BRITEZA.Model.zd_gl_carryOver model)
        {
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(int id)
        {
            // Forwards the id unchanged with no Exists check; any exception from the data-access
            // call propagates to the caller.
            dal.Delete(id);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_gl_carryOver GetModel(int id)
        {
            return null;
        }
        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_gl_carryOver GetModelByCache(int id)
        {
            return null;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(string strWhere)
        {
            // Hands the filter text to the data-access layer unchanged; a null argument is passed
            // on as null rather than replaced here.
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Null whatever Top, filter or order is given, unlike the one-argument GetList above,
            // which does return data.
            return null;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.zd_gl_carryOver> GetModelList(string strWhere)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.zd_gl_carryOver> DataTableToList(DataTable dt)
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
        /// 获取结转列表
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetListOfCarryOver()
        {
            // Equivalent to calling the overload below with an empty string, because both reach
            // the same data-access method.
            return dal.GetListOfCarryOver("");
        }

        /// <summary>
        /// 获取结转列表
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetListOfCarryOver(string sqlWhere)
        {
            // The filter passes through as given, and the DataSet comes back from the data-access
            // layer untouched.
            return dal.GetListOfCarryOver(sqlWhere);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="ids"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(string ids)
        {
        }
    }
}
