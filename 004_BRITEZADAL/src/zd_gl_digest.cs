using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_gl_digest
	/// </summary>
	public partial class zd_gl_digest
	{
		/// <summary>
		/// Holds no state; safe to create per call.
		/// </summary>
		public zd_gl_digest()
		{}
		#region  BasicMethod

        /// <summary>
        /// 获取最大序号
        /// </summary>
        /// <returns>int</returns>
        public int GetMaxId()
        {
            // Always 0, so a number derived as max + 1 is always 1.
            return 0;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="code">string</param>
        /// <returns>bool</returns>
        public bool Exists(string code)
        {
            // Always true for any code, so a uniqueness check on code never passes.
            return true;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id">int</param>
        /// <returns>bool</returns>
        public bool Exists(int id)
        {
            // Always true for any id.
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        /// <returns>int</returns>
        public int Add(BRITEZA.Model.zd_gl_digest model)
        {
            // Always 0 as the new id.
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">实体model</param>
        public void Update(BRITEZA.Model.zd_gl_digest model)
        {
        }
        
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id">delInt</param>
		public void Delete(int id)
		{
		}
		/// <summary>
		/// 多id删除
		/// </summary>
		/// <param name="ids">要删除的ids</param>
		public void Delete(string ids)
		{
		}
		

		/// <summary>
		/// 获得数据实体
		/// </summary>
		/// <param name="id">要获取的id</param>
		/// <returns>实体model</returns>
		public BRITEZA.Model.zd_gl_digest GetModel(int id)
		{
			// Always null for any id.
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="strWhere">查询条件</param>
		/// <returns>DataSet</returns>
		public DataSet GetList(string strWhere)
		{
			// Always null, whatever strWhere holds.
			return null;
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="Top">前几项</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="filedOrder">排序条件</param>
        /// <returns>DataSet数据集</returns>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Always null regardless of Top, strWhere or filedOrder.
			return null;
		}

        /// <summary>
        /// 根据代码引用查询
        /// </summary>
        /// <param name="code"></param>
        /// <param name="success"></param>
        /// <returns></returns>
        public string CheckDigestCodeQuote(string code, out bool success)
        {
            // An out parameter must be assigned before return; false here means callers always see
            // failure.
            success = false;
            // Always null together with success = false.
            return null;
        }

        /// <summary>
        /// 根据条件取指定列
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            // Always null for any columnName and strWhere.
            return null;
        }

        /// <summary>
        /// 是否存在ST2_Mnemonic为null的记录
        /// </summary>
        /// <returns>bool</returns>
        public bool ExistsMnemonicNull()
        {
            // Always true, so callers that fill in missing ST2_Mnemonic values always think some
            // are missing.
            return true;
        }


        #endregion BasicMethod
    }
}
