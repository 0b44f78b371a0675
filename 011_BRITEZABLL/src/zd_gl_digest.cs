/*
 * Manages the zd_gl_digest model. It is the only business class here whose GetMaxId, Add, Update
 * and Delete(int) all delegate to the data-access object and return that object's result where
 * there is one. Every other member answers without consulting it: both Exists overloads and
 * ExistsMnemonicNull report true, every read returns null, and CheckDigestCodeQuote sets its flag
 * to true and returns null. Because of this split, an id from GetMaxId followed by Add reaches the
 * data layer, while Exists(code) cannot reject a duplicate code beforehand.
 */
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BRITEZA.Model;
using BRITEZA.DAL;

namespace BRITEZA.BLL
{
    /// <summary>
    /// 摘要
    /// </summary>
    public class zd_gl_digest
    {
        /// <summary>
        /// One data-access instance per object of this class; the add, update, delete and max-id
        /// members share it.
        /// </summary>
        private readonly BRITEZA.DAL.zd_gl_digest dal = new BRITEZA.DAL.zd_gl_digest();

        /// <summary>
        /// 获取下一个id
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMaxId()
        {
            // Whatever the data-access layer computes is returned as is, with no adjustment made
            // here.
            return dal.GetMaxId();
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(int id)
        {
            // True for any id, so it cannot be used to confirm that Delete(int) removed a row.
            return true;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(string code)
        {
            // True for every code, null and empty included, so a caller that checks for a
            // duplicate before Add will always see one.
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(BRITEZA.Model.zd_gl_digest model)
        {
            // Returns the data-access result unchanged; no validation of the model happens before
            // the call, null included.
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(BRITEZA.Model.zd_gl_digest model)
        {
            // Forwards the model, and any exception thrown by the data-access call propagates to
            // the caller.
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(int id)
        {
            // Passes the id straight through with no Exists check first.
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
        public BRITEZA.Model.zd_gl_digest GetModel(int id)
        {
            // Null for every id, even one just written through Add.
            return null;
        }
        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BRITEZA.Model.zd_gl_digest GetModelByCache(int id)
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
        public List<BRITEZA.Model.zd_gl_digest> GetModelList(string strWhere)
        {
            return null;
        }
        /// <summary>
        /// Null for any table, so iterating the result without a check throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BRITEZA.Model.zd_gl_digest> DataTableToList(DataTable dt)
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
        #region 扩展方法

        /// <summary>
        /// 检查摘要是否引用,引用提示并返回名称,未引用返回空
        /// </summary>
        /// <param name="code">摘要编码</param>
        /// <param name="success">是否有效代码,无效代码时success=false</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CheckDigestCodeQuote(string code, out bool success)
        {
            // An out parameter must be assigned before the method returns; here it is set to true
            // for every code, null and empty included.
            success = true;
            // Null for every code, so a caller that reads null as "no name found" always takes
            // that branch.
            return null;
        }

        /// <summary>
        /// 根据编码获得名字
        /// </summary>
        /// <param name="code">摘要编码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetDigestNameByCode(string code)
        {
            // Null for any code, so callers must handle a missing name.
            return null;
        }

        /// <summary>
        /// 根据查询条件获取数据列名
        /// </summary>
        /// <param name="columnName">获取的列名</param>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            // Null whatever column name or filter is given.
            return null;
        }

        /// <summary>
        /// 纠正数据,判断数据表最大值是否小于区域可编码的最大值
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExistsMnemonicNull()
        {
            // True on every call, independent of any table contents.
            return true;
        }
        #endregion
    }
}
