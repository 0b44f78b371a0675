/*
 * Wraps the zd_donate model in business-layer calls. The only member that reaches the data-access
 * object is Delete(int), which forwards its id unchanged. Every other member returns a fixed value
 * or does nothing: Exists reports true, GetMaxId and Add report 0, every read returns null, and
 * Update and the string Delete return without effect. So a delete by a single id reaches the
 * data-access layer, while a delete by an id list does not.
 */
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;

namespace BRITEZA.BLL
{
    /// <summary>
    /// 捐赠表
    /// </summary>
    public class zd_donate
    {
        /// <summary>
        /// One instance per object of this class; Delete(int) is the only member here that uses it.
        /// </summary>
        private readonly BRITEZA.DAL.zd_donate dal = new BRITEZA.DAL.zd_donate();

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
            // True for any id, so it gives no signal before the Delete(int) call below.
            return true;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(BRITEZA.Model.zd_donate model)
        {
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(BRITEZA.Model.zd_donate model)
        {
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(int id)
        {
            // Passes the id on with no existence check first; whatever the data-access call
            // returns is discarded, and any exception it throws reaches the caller unchanged.
            dal.Delete(id);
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
        public BRITEZA.Model.zd_donate GetModel(int id)
        {
            return null;
        }
        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_donate GetModelByCache(int id)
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
        public List<BRITEZA.Model.zd_donate> GetModelList(string strWhere)
        {
            return null;
        }
        /// <summary>
        /// Null for any table, empty or not; callers must check the result before looping over it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.zd_donate> DataTableToList(DataTable dt)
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
