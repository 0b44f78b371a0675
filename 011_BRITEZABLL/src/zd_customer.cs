/*
 * Business-layer class for zd_customer records that mixes delegation and fixed answers. Add,
 * Update, both Delete overloads and the filtered GetList pass their arguments straight to the
 * per-instance DAL object, with Add handing back the DAL's int. Their handling of null or bad
 * input is therefore the DAL's. The remaining methods return fixed values: the existence checks
 * give true, GetMaxId gives 0, and most queries give null. GetCustomerNameByCode builds a quoted
 * SQL condition and hands it to GetColumnNameByWhere, and GetAllList reaches the DAL through
 * GetList with an empty filter.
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
    /// 业务逻辑类zd_customer 的摘要说明。
    /// </summary>
    public class zd_customer
    {
        /// <summary>
        /// Shared by every delegating method below and fixed at construction, so all calls on one
        /// zd_customer object go through the same DAL object.
        /// </summary>
        private readonly BRITEZA.DAL.zd_customer dal = new BRITEZA.DAL.zd_customer();
        [MethodImpl(MethodImplOptions.NoInlining)]
        public zd_customer()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMaxId()
        {
            // Returns 0 whatever rows exist.
            return 0;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(int id)
        {
            return true;
        }

        /// <summary>
        /// 根据编码判断
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(string code)
        {
            // True for any code, null or empty included, so it cannot be used to tell a new code
            // from an existing one.
            return true;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(BRITEZA.Model.zd_customer model)
        {
            // Returns whatever int the DAL's Add produces; nothing is validated here, so a null
            // model reaches the DAL unchanged.
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(BRITEZA.Model.zd_customer model)
        {
            // Forwards the model as is; any exception thrown by the DAL reaches the caller.
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(int id)
        {
            // The id goes to the DAL without a prior Exists check.
            dal.Delete(id);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(string ids)
        {
            // ids goes to the DAL as given, without splitting or trimming.
            dal.Delete(ids);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateDelete(string ids)
        {
            // Returns at once for any ids value, whereas Delete(string) forwards its argument to
            // the DAL.
            return;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_customer GetModel(int id)
        {
            return null;
        }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_customer GetModelByCache(int id)
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList(string strWhere)
        {
            // Forwards strWhere untouched; the DAL decides how an empty or null filter is treated.
            return dal.GetList(strWhere);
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
        public List<BRITEZA.Model.zd_customer> GetModelList(string strWhere)
        {
            return null;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.zd_customer> DataTableToList(DataTable dt)
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetAllList()
        {
            // Calls GetList with an empty string, so the call ends in dal.GetList("").
            return GetList("");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CheckCustomerCodeQuote(string code, out bool success)
        {
            // success is an out parameter and must be assigned before returning; it is set to
            // false, and null is returned for every code.
            success = false;
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            // Returns null for any column and filter, so GetCustomerNameByCode also returns null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetCustomerNameByCode(string customerCode)
        {
            // Null becomes an empty string, and each single quote is doubled so the code stays
            // inside one SQL literal. For example, A'B becomes the condition  code = 'A''B' , and
            // null becomes  code = '' .
            return GetColumnNameByWhere("name", " code = '" + (customerCode ?? "").Replace("'", "''") + "' ");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetBaseList(string strWhere)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExistsMnemonicNull()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExistsCustomerName(string customerName, string currentCustomerCode)
        {
            // True regardless of both arguments; currentCustomerCode is not read.
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList客户()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetList供应商()
        {
            // Returns null with no arguments to filter on.
            return null;
        }
        #endregion  BasicMethod
    }
}
