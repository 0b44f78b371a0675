/*
 * Offers lookup, add, update, delete and list operations for the zd_accumulationfund_person model,
 * and each method returns a constant instead of going through the data-access object it creates.
 * Every boolean method (Exists, Update and all four delete forms) reports true, GetMaxId and Add
 * report 0, every read returns null, and SaveDataSet does nothing. A caller running GetMaxId, then
 * Add, then Exists sees 0, 0 and true on every run, so neither ids nor success flags distinguish
 * one record from another.
 */
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;

namespace BRITEZA.BLL
{
    /// <summary>
    /// 个人公积金缴存数据表
    /// </summary>
    public class zd_accumulationfund_person
    {
        /// <summary>
        /// Created once per instance of this class; no member shown here reads it.
        /// </summary>
        private readonly BRITEZA.DAL.zd_accumulationfund_person dal = new BRITEZA.DAL.zd_accumulationfund_person();

        /// <summary>
        /// 获取下一个id
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMaxId()
        {
            // Returns 0 whatever rows exist, so a caller that adds one to get a fresh id receives
            // 1 every time.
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
        public int Add(BRITEZA.Model.zd_accumulationfund_person model)
        {
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(BRITEZA.Model.zd_accumulationfund_person model)
        {
            return true;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(int id)
        {

            return true;
        }
        /// <summary>
        /// Keyed by a code string rather than an int id; reports true for any code, including null
        /// or an empty string, whether or not a matching row exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(string accumulationfundCode)
        {
            return true;
        }
        /// <summary>
        /// Reports true like the other delete forms, and no row carrying the given code is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteByFinanceCode(string code)
        {
            return true;
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteList(string idlist)
        {
            return true;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_accumulationfund_person GetModel(int id)
        {
            return null;
        }
        /// <summary>
        /// Null for every id, on a first call and on any repeat call alike, so there is nothing to
        /// reuse between calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_accumulationfund_person GetModelByCache(int id)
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
        public List<BRITEZA.Model.zd_accumulationfund_person> GetModelList(string strWhere)
        {
            return null;
        }
        /// <summary>
        /// Null even when the table has rows; iterating the result without a null check throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.zd_accumulationfund_person> DataTableToList(DataTable dt)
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
        /// 保存函数
        /// </summary>
        /// <param name="ds"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveDataSet(DataSet ds)
        {
        }
    }
}
