/*
 * Serves the zd_zichanfuzhaibiao model keyed by long ids, and also exposes year- and month-based
 * Exists, Delete and GetList overloads. None of its methods calls the data-access object: the
 * boolean members report true, Add reports 0L, GetRecordCount reports 0, every read returns null,
 * and SaveDataSet does nothing with its DataSet, year or month. Overload resolution matters here,
 * because a call such as Exists(5) binds to Exists(long) through the implicit int-to-long
 * conversion, while Exists(2020, 3) binds to the year-month form.
 */
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;

namespace BRITEZA.BLL
{
    /// <summary>
    /// 资产负债表
    /// </summary>
    public class zd_zichanfuzhaibiao
    {
        /// <summary>
        /// Built with each instance of this class and held but not read by any member shown.
        /// </summary>
        private readonly BRITEZA.DAL.zd_zichanfuzhaibiao dal = new BRITEZA.DAL.zd_zichanfuzhaibiao();

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(long id)
        {
            // True for any id; an int argument widens to long and lands here, since the int
            // overload below takes two arguments.
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long Add(BRITEZA.Model.zd_zichanfuzhaibiao model)
        {
            // Returns 0 as a long for any model, null included.
            return 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(BRITEZA.Model.zd_zichanfuzhaibiao model)
        {
            return true;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(long id)
        {

            // True for any id, while no row is removed.
            return true;
        }

        /// <summary>
        /// Keyed by year, month and a flag named isDaYuDengYu; reports true for every combination,
        /// including month 0 or 13, and touches nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(int i_year, int i_month, bool isDaYuDengYu)
        {

            // Same true result whether the flag is true or false.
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
        public BRITEZA.Model.zd_zichanfuzhaibiao GetModel(long id)
        {
            return null;
        }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_zichanfuzhaibiao GetModelByCache(long id)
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
        public List<BRITEZA.Model.zd_zichanfuzhaibiao> GetModelList(string strWhere)
        {
            return null;
        }

        /// <summary>
        /// Null for any table, so callers must check for null before iterating.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.zd_zichanfuzhaibiao> DataTableToList(DataTable dt)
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
            // 0 for every filter, consistent with GetListByPage below returning null.
            return 0;
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Null for any range, including startIndex greater than endIndex.
            return null;
        }
        /// <summary>
        /// 保存函数
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="i_year"></param>
        /// <param name="i_month"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveDataSet(DataSet ds, int i_year, int i_month)
        {
        }

        #endregion  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// True for every year and month pair, including ones with no saved data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(int i_year, int i_month)
        {
            return true;
        }
        /// <summary>
        /// Null for any year; a single int argument picks this overload rather than the
        /// three-argument GetList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(int years)
        {
            return null;
        }
        #endregion  ExtensionMethod

    }
}
