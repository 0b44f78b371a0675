/*
 * Business-layer wrapper for zd_person records that sends each call to one BRITEZA.DAL.zd_person
 * object kept in a readonly field. Lookups, duplicate checks, edits and name queries return the
 * DAL's result as it comes. GetModelList and DataTableToList turn the first table of a list query
 * into models through the DAL's DataRowToModel, and no other state is kept.
 */
using System.Data;
using System.Collections.Generic;
using BRITEZA.Model;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务类zd_person 的摘要说明。
	/// </summary>
	public class zd_person
	{
		/// <summary>
		/// The DAL object is built with each BLL instance and never reassigned, so every method of
		/// this instance uses it.
		/// </summary>
		private readonly BRITEZA.DAL.zd_person dal=new BRITEZA.DAL.zd_person();
		public zd_person()
		{}
		#region  基本方法

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return dal.GetMaxId();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			return dal.Exists(id);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BRITEZA.Model.zd_person model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_person model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			dal.Delete(id);
		}
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public void Delete(string ids)
        {
            // Overload choice follows the argument type: Delete(3) removes one id, while
            // Delete("...") forwards the ids string as it is.
            dal.Delete(ids);
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_person GetModel(int id)
		{
			return dal.GetModel(id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public BRITEZA.Model.zd_person GetModelByCache(int id)
		{
			return dal.GetModelByCache(id);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
        /// <summary>
        /// 检索重复的操作员
        /// </summary>
        public void IsRepeat(out System.Data.DataTable dt)
        {
            // dt is set only by the DAL call, and this method adds nothing to it.
            dal.IsRepeat(out dt);
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BRITEZA.Model.zd_person> GetModelList(string strWhere)
		{
			// Only Tables[0] is read, so the DAL's DataSet must contain at least one table.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换为List对象
		/// </summary>
		public List<BRITEZA.Model.zd_person> DataTableToList(DataTable dt)
		{
			// An empty table gives an empty list, never null, because the list is created before
			// the row check.
			List<BRITEZA.Model.zd_person> modelList = new List<BRITEZA.Model.zd_person>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BRITEZA.Model.zd_person model;
				for (int n = 0; n < rowsCount; n++)
				{
					// Rows that map to null are skipped. For example, 5 rows with 2 null mappings
					// give 3 models.
					model = dal.DataRowToModel(dt.Rows[n]);
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有对象实体
		/// </summary>
		public DataSet GetAllList()
		{
			// This reuses this class's GetList(string) with an empty condition.
			return GetList("");
		}
        /// <summary>
        /// 检测助记码
        /// </summary>
        public bool ExistsMnemonicNull()
        {
            return dal.ExistsMnemonicNull();
        }
        /// <summary>
        /// 是否存在该编码
        /// </summary>
        /// <param name="_code">编码</param>
        /// <returns>存在返回true，不存在返回false</returns>
        public bool Exists(string _code)
        {
            // Exists("7") binds here as a code check, while Exists(7) goes to the id check above.
            return dal.Exists(_code);
        }
		#endregion  基本方法

        /// <summary>
        /// 检查操作员编码的合法性
        /// </summary>
        /// <param name="code">操作员编码</param>
        /// <param name="success">检测结果，(true,false)</param>
        /// <returns>编码，如果检测失败则返回NULL</returns>
        public string CheckPersonCodeQuote(string code,out bool success)
        {
            // success is set only by the DAL. According to the summary, the returned code is null
            // when the check fails.
            return dal.CheckPersonCodeQuote(code, out success);
        }

        /// <summary>
        /// 然后指定条件中记录返回表的字段集
        /// </summary>
        public string GetColumnNameByWhere(string columnName, string strWhere)
        {
            // The column name and condition are forwarded, and the DAL's string result is
            // returned.
            return dal.GetColumnNameByWhere(columnName, strWhere);
        }

        /// <summary>
        /// 根据编号返回成员名称
        /// </summary>
        public string GetPersonNameByCode(string personCode)
        {
            return dal.GetPersonNameByCode(personCode);
        }

        /// <summary>
        /// 返回基础资料库的表集合
        /// </summary>
        public DataSet GetBaseList(string strWhere)
        {
            return dal.GetBaseList(strWhere);
        }

        /// <summary>
        /// 返回想要编号和名称
        /// </summary>
        public DataSet GetPersonCodeAndName(string strWhere)
        {
            return dal.GetPersonCodeAndName(strWhere);
        }

        /// <summary>
        /// 是否存在该护照编号
        /// </summary>
        /// <param name="identityCard">护照编号</param>
        /// <returns>存在返回true，不存在返回false</returns>
        public bool ExistsPassport(string identityCard,string currentPersonCode)
        {
            // currentPersonCode goes to the DAL with the number. How it changes the check is
            // decided there.
            return dal.ExistsPassport(identityCard, currentPersonCode);
        }

        /// <summary>
        /// 是否存在同名
        /// </summary>
        /// <param name="persoName">姓名</param>
        /// <returns>存在返回true，不存在返回false</returns>
        public bool ExistsPersonName(string persoName, string currentPersonCode)
        {
            // This BLL method is named ExistsPersonName, but the DAL method it calls is spelled
            // ExistsPersoName.
            return dal.ExistsPersoName(persoName, currentPersonCode);
        }
	}
}
