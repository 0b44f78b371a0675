/*
 * Business-layer wrapper for zd_code records that sends almost every call, unchanged, to one
 * BRITEZA.DAL.zd_code object kept in a readonly field. Its lookups, existence checks, edits and
 * code-tree queries return the DAL's DataSet, DataTable, string, int or bool as they come. The
 * only local logic is in GetModelList and DataTableToList, which turn the first table of a list
 * query into model objects through the DAL's DataRowToModel. Beyond that DAL reference the class
 * keeps no state, and its calls need no particular order.
 */
using System.Data;
using System.Collections.Generic;
using BRITEZA.Model;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务类zd_code 的摘要说明。
	/// </summary>
	public class zd_code
	{
		/// <summary>
		/// Each BLL instance builds its own DAL object here, and because the field is readonly it
		/// is never replaced, so every method of this instance works through the same DAL object.
		/// </summary>
		private readonly BRITEZA.DAL.zd_code dal=new BRITEZA.DAL.zd_code();
		public zd_code()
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
			// Overload choice depends on the argument type: Exists(5) binds to this id check,
			// while Exists("5") goes to the code check further down.
			return dal.Exists(id);
		}

        /// <summary>
        /// 启用的科目表
        /// </summary>
        public bool ExistsInAccsum(string sqlWhere)
        {
            return dal.ExistsInAccsum(sqlWhere);
        }
        /// <summary>
        /// 启用的余额表
        /// </summary>
        public bool ExistsInAccass(string sqlWhere)
        {
            return dal.ExistsInAccass(sqlWhere);
        }
        /// <summary>
        /// 是否存在会计科目
        /// </summary>
        public bool Exists(string code)
        {
            return dal.Exists(code);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BRITEZA.Model.zd_code model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_code model)
		{
			dal.Update(model);
		}

        /// <summary>
        /// The parent code and leaf flag are forwarded as they are; this class does not check what
        /// values isLeaf may take.
        /// </summary>
        public void UpdateParentLeaf(string parentCode, int isLeaf)
        {
            dal.UpdateParentLeaf(parentCode, isLeaf);
        }

        public void UpdateParentLeaf(string parentCode, int isLeaf,string sqlWhere)
        {
            // This overload also forwards a raw condition string, which the DAL receives without
            // any change or check here.
            dal.UpdateParentLeaf(parentCode, isLeaf, sqlWhere);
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
        public void Delete(string codecodes)
        {
            // The parameter is one string, not an array, so several codes must already be combined
            // in whatever form the DAL expects.
            dal.Delete(codecodes);
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_code GetModel(int id)
		{
			
			return dal.GetModel(id);
		}

        /// <summary>
        /// 获取一个对象实体
        /// </summary>
        public BRITEZA.Model.zd_code GetModel(string code)
        {
            return dal.GetModel(code);
        }

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public BRITEZA.Model.zd_code GetModelByCache(int id)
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
		/// 获得数据列表
		/// </summary>
        public DataSet GetListByCode(string codecode, bool isPass)
        {
            // isPass is forwarded as it is; how it changes the result is decided in the DAL.
            return dal.GetListByCode(codecode, isPass);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string[] columns, string strWhere)
        {
            return dal.GetList(columns, strWhere);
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
		public List<BRITEZA.Model.zd_code> GetModelList(string strWhere)
		{
			// This reuses the DAL's GetList(string), so it sees the same rows as the DataSet form.
			// Only Tables[0] is read, so the DataSet must contain at least one table.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换为List对象
		/// </summary>
		public List<BRITEZA.Model.zd_code> DataTableToList(DataTable dt)
		{
			// The list is created before the row check, so an empty table gives an empty list,
			// never null. A null dt throws when dt.Rows is read.
			List<BRITEZA.Model.zd_code> modelList = new List<BRITEZA.Model.zd_code>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BRITEZA.Model.zd_code model;
				for (int n = 0; n < rowsCount; n++)
				{
					// Rows that the DAL maps to null are skipped. For example, a 3-row table whose
					// middle row maps to null gives a 2-item list, so list positions need not
					// match row positions.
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
			// This calls this class's own GetList(string) with an empty condition, so any change
			// to that overload also changes this method.
			return GetList("");
		}
		#endregion  基本方法

        /// <summary>
        /// 获取会计科目的类型
        /// </summary>
        public DataSet GetZdCodeClass()
        {
            return dal.GetZdCodeClass();
        }

        /// <summary>
        /// 检查编号的被使用情况
        /// </summary>
        /// <param name="codecode">被检查的编号</param>
        public int CheckUse(string codecode)
        {
            return dal.CheckUse(codecode);
        }

        /// <summary>
        /// 返回指定科目编码是否为最后一级
        /// </summary>
        /// <param name="code">科目编码</param>
        public bool IsLeaf(string code)
        {
            return dal.IsLeaf(code);
        }
        /// <summary>
        /// 指定条件的记录是否存在
        /// </summary>
        public bool ExistsBySql(string sqlWhere)
        {
            return dal.ExistsBySql(sqlWhere);
        }

        /// <summary>
        /// 返回指定科目本身加上其下级科目的科目集合
        /// </summary>
        public DataSet GetListSelfAndChildren(string codecode)
        {
            return dal.GetListSelfAndChildren(codecode);
        }

        /// <summary>
        /// 获得他的子集
        /// </summary>
        public DataTable GetAllChildCodes(string codecode)
        {
            return dal.GetAllChildCodes(codecode);
        }

        /// <summary>
        /// 根据编号返回科目名称
        /// </summary>
        public string GetCodeNameByCode(string codeCode)
        {
            return dal.GetCodeNameByCode(codeCode);
        }

        /// <summary>
        /// 根据编号返回科目名称（建账向导）
        /// </summary>
        public string Sel_codeJz_CodeName(string codeCode)
        {
            // This uses the same DAL call as GetCodeNameByCode, so for any code both methods
            // return the same name.
            return dal.GetCodeNameByCode(codeCode);
        }

        /// <summary>
        /// 返回指定编号的借贷方向
        /// </summary>
        public string GetBDByCode(string codeCode)
        {
            return dal.GetBDByCode(codeCode);
        }

        /// <summary>
        /// 指定case返回所有的8种基础列
        /// </summary>
        public DataTable GetBasicColumnsList(string sqlWhere)
        {
            return dal.GetBasicColumnsList(sqlWhere);
        }

        /// <summary>
        /// 判断凭证字段栏中的8种基本数据的编码是否正确
        /// </summary>
        public DataTable GetBasicColumnsListWithLeaf(string sqlWhere)
        {
            return dal.GetBasicColumnsListWithLeaf(sqlWhere);
        }

        /// <summary>
        /// 返回会计科目类型
        /// </summary>
        public DataTable GetCodeClass()
        {
            return dal.GetCodeClass();
        }

        /// <summary>
        /// 返回基础资料库的表集合
        /// </summary>
        public DataSet GetBaseList(string strWhere)
        {
            return dal.GetBaseList(strWhere);
        }

        /// <summary>
        /// 检测助记码
        /// </summary>
        public bool ExistsMnemonicNull()
        {
            return dal.ExistsMnemonicNull();
        }

        /// <summary>
        /// 得到该科目的借贷方向
        /// </summary>
        public int GetBD(string code)
        {
            return dal.GetBD(code);
        }


        /// <summary>
        /// 取公司代码表中某节点下的代码
        /// </summary>
        public DataSet GetNodeListTable(string companyCode, string nodeCode)
        {
            return dal.GetNodeListTable(companyCode, nodeCode);
        }

        /// <summary>
        /// 取会计科目列表 (strWhere 含 where, 科目别名a)
        /// </summary>
        public DataSet GetAllKJKMList(string strWhere)
        {
            return dal.GetAllKJKMList(strWhere);
        }
	}
}
