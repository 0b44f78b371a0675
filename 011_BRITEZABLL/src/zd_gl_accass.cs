/*
 * Business-layer class for zd_gl_accass data. Besides the basic record operations, it has several
 * GetList overloads that take codeCode with personCode, itemCode, customerCode, vendorCode and
 * departmentCode values and a year and period range. Only GetMinDate and Get_Businessledger reach
 * the per-instance DAL object; each passes its single argument through and returns the DAL's
 * DataTable or DataSet. Every other method returns a fixed value: 0 for GetMaxId and Add, true for
 * Exists, nothing for Update and both Delete overloads, and null for the model and list queries.
 * GetAllList also gets null, through GetList("").
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;
namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_gl_accass 的摘要说明。
    /// </summary>
    public class zd_gl_accass
    {
        /// <summary>
        /// Read only by GetMinDate and Get_Businessledger; built with the instance and never
        /// replaced.
        /// </summary>
        private readonly BRITEZA.DAL.zd_gl_accass dal = new BRITEZA.DAL.zd_gl_accass();
        
        /// <summary>
        /// NoInlining keeps the JIT from inlining the members that carry it; GetMinDate and
        /// Get_Businessledger lack the attribute and may be inlined.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public zd_gl_accass()
        { }
        #region  BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMaxId()
        {
            // Returns 0 regardless of stored rows.
            return 0;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(int id)
        {
            // True for any id.
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(BRITEZA.Model.zd_gl_accass model)
        {
            // Returns 0 for every model.
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(BRITEZA.Model.zd_gl_accass model)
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
        /// The sql argument is neither run nor inspected; the method returns at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(string sql)
        {
            return;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_gl_accass GetModel(int id)
        {
            return null;
        }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_gl_accass GetModelByCache(int id)
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(string strWhere)
        {
            // Null for any filter; GetAllList depends on this overload.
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
        public List<BRITEZA.Model.zd_gl_accass> GetModelList(string strWhere)
        {
            return null;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.zd_gl_accass> DataTableToList(DataTable dt)
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetAllList()
        {
            // Passes an empty filter to GetList(string), so the result is null.
            return GetList("");
        }
        #endregion  BasicMethod
        /// <summary>
        /// Both code arrays, the item array and the range dt1 to dt2 are accepted unchecked; a dt2
        /// earlier than dt1 still returns null rather than throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetList成员产品分组(string[] codeCodes, string[] personCodes, string[] itemCodes, DateTime dt1, DateTime dt2, string sqlWhere)
        {
            return null;
        }
        /// <summary>
        /// Takes one code of each kind, with a single years and period pair, rather than arrays; it
        /// returns null for all arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(string codeCode, string personCode, string itemCode, string customerCode, string vendorCode, string departmentCode, int years, int period, string sql)
        {
            return null;
        }

        /// <summary>
        /// 获取账套数据(科目、客户、供应商、期初、期间借贷、期末)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(string codeCode, string[] personCode, string[] itemCode, string[] customerCode, string[] vendorCode, int years, int periodStart, int periodEnd)
        {
            // periodStart greater than periodEnd, such as 12 and 1, is not rejected, and null
            // arrays are accepted.
            return null;
        }
        /// <summary>
        /// 获取账套数据(科目、客户、供应商、期初、期间借贷、期末)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(string codeCode, string[] personCode, string[] itemCode, string[] customerCode, string[] vendorCode, string[] departmentCode, int years, int periodStart, int periodEnd)
        {
            // Differs from the previous overload only by the departmentCode array, which is not
            // read.
            return null;
        }
        /// <summary>
        /// 获取账套数据(科目、客户、供应商、期初、期间借贷、期末)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(string codeCode, string[] personCode, string[] itemCode, string[] customerCode, string[] vendorCode, string[] departmentCode, int years, int periodStart, int periodEnd, string sql, string orderBy)
        {
            // The sql and orderBy strings are accepted but not read; null is returned.
            return null;
        }

        /// <summary>
        /// 账簿最早的会计期间 (yyyy-MM-01)
        /// </summary>
        public DataTable GetMinDate(string companyCode)
        {
            // Returns the DAL's DataTable as is; companyCode is not checked, so a null or empty
            // value reaches the DAL.
            return dal.GetMinDate(companyCode);
        }

        /// <summary>
        /// 辅助账(业务台账)数据, zdmc 为会计制度名称
        /// </summary>
        public DataSet Get_Businessledger(string zdmc)
        {
            // zdmc is forwarded unchanged, and the DAL's DataSet comes back without filtering.
            return dal.Get_Businessledger(zdmc);
        }

        /// <summary>
        /// Returns null for any array, empty and null included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetString(string[] ss)
        {
            return null;
        }
    }
}
