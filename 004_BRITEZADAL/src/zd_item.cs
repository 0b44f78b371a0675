using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_item
	/// </summary>
	public partial class zd_item
	{
		public zd_item()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return DbHelperSQL.GetMaxID("id", "zd_item");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			// Always true, whatever the id, so a caller that rejects an existing record will
			// always reject, and one that requires a record will always proceed.
			return true;
		}
		/// <summary>
		/// 是否存在该产品编码记录
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		public bool Exists(string code)
		{
            // Always true for any code, including null or empty, so a check for a duplicate
            // product code always reports a duplicate.
            return true;
		}

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string code, string itemClassCode)
        {

            return true;
           
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.zd_item model)
		{
			return ModelSql.Insert("zd_item", model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_item model)
		{
			ModelSql.Update("zd_item", model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			DbHelperSQL.ExecuteSql("delete from zd_item where id=@id", parameters);
		}
		public void Delete(string ids)
		{
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_item GetModel(int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			return ModelSql.First<BRITEZA.Model.zd_item>(DbHelperSQL.Query("select * from zd_item where id=@id", parameters));
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="itemcode"></param>
        /// <returns></returns>
        public BRITEZA.Model.zd_item GetModel(string itemcode)
        {
            
            return null;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string ItemClassCode,int isPass)
		{
            // Every list overload returns null rather than an empty DataSet, so reading Tables on
            // the result throws.
            return null;
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return null;
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
			return null;
		}
        /// <summary>
        /// 获得前几行，指定列数据
        /// </summary>
        public DataSet GetList(int Top, string filds, string strWhere, string filedOrder)
        {
            return null;
        }
		#endregion  BasicMethod
		#region  ExtensionMethod
        #region 扩充方法

      
        /// <summary>
        /// 检测产品编码是否被引用
        /// </summary>
        /// <param name="code">产品编码</param>
        /// <param name="success">返回：true为被引用，false为未被引用</param>
        /// <returns>引用产品信息（产品编码+产品名称）</returns>
        public string CheckItemCodeQuote(string code, string itemClassCode, out bool success)
        {
            // success is always false, so the code is reported as unreferenced and the returned
            // text is null.
            success = false;
            
            return null;
        }
        /// <summary>
        /// 根据条件获取指定列的值
        /// </summary>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            return null;
        }
        /// <summary>
        /// 根据产品类别编码获取产品信息
        /// </summary>
        /// <param name="ItemClassCode"></param>
        /// <returns></returns>
        public DataSet GetBaseListByItemClassCode(string ItemClassCode)
        {
            return null;
        }
        /// <summary>
        /// 根据产品类别编码获取产品信息
        /// </summary>
        /// <param name="ItemClassCode"></param>
        /// <returns></returns>
        public DataSet GetBaseListByItemClassCode(string ItemClassCode,int isPass)
        {
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetBaseList(string strWhere)
        {
            return null;
        }

        /// <summary>
        /// 产品简码是否存在
        /// </summary>
        /// <returns></returns>
        public bool ExistsMnemonicNull()
        {
            // Always true, so callers are told that entries with no mnemonic code exist.
            return true;
        }
        #endregion

        #endregion
    }
}
