/*
 * Handles the chart of accounts in zd_code: existence checks, single-account lookups, filtered
 * listings, and prefix queries that treat a code as the prefix of all its sub-accounts. Inserts
 * and updates go through ModelSql, which maps Model properties to same-named columns, and
 * single-row reads map back through ModelSql.First. Many listing methods take a where clause
 * written by the caller and appended to the SQL text as is. CheckUse counts references in the
 * voucher and balance tables, and UpdateParentLeaf sets the isLeaf flag that several listings
 * filter on.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_code (会计科目)
	/// </summary>
	public partial class zd_code
	{
		public zd_code()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperSQL.GetMaxID("id", "zd_code");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zd_code");
			strSql.Append(" where id=@id");
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 是否存在会计科目
		/// </summary>
		public bool Exists(string code)
		{
			SqlParameter[] parameters = { new SqlParameter("@codeCode", code) };
			return DbHelperSQL.Exists("select count(1) from zd_code where codeCode=@codeCode", parameters);
		}

		/// <summary>
		/// 启用的科目表
		/// </summary>
		public bool ExistsInAccsum(string sqlWhere)
		{
			// sqlWhere is the whole condition right after "where", so it must not be empty. The
			// same holds for ExistsInAccass and ExistsBySql.
			return DbHelperSQL.Exists("select count(1) from zd_gl_accsum where " + sqlWhere);
		}

		/// <summary>
		/// 启用的余额表
		/// </summary>
		public bool ExistsInAccass(string sqlWhere)
		{
			return DbHelperSQL.Exists("select count(1) from zd_gl_accass where " + sqlWhere);
		}

		/// <summary>
		/// 指定条件的记录是否存在
		/// </summary>
		public bool ExistsBySql(string sqlWhere)
		{
			return DbHelperSQL.Exists("select count(1) from zd_code where " + sqlWhere);
		}

		/// <summary>
		/// 检测助记码
		/// </summary>
		public bool ExistsMnemonicNull()
		{
			// A null mnemonic and an empty one both count as missing.
			return DbHelperSQL.Exists("select count(1) from zd_code where mnemonic is null or mnemonic=''");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.zd_code model)
		{
			// ModelSql leaves out the id property (its default key) and any property named
			// Identity. It returns the new id, or 0 when none comes back.
			return ModelSql.Insert("zd_code", model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_code model)
		{
			// Every mapped column is updated by id. ModelSql's result, which is false when no row
			// matched, is discarded.
			ModelSql.Update("zd_code", model);
		}

		/// <summary>
		/// 更新父节点的末级标志
		/// </summary>
		public void UpdateParentLeaf(string parentCode, int isLeaf)
		{
			UpdateParentLeaf(parentCode, isLeaf, "");
		}

		/// <summary>
		/// 更新父节点的末级标志, 限于指定条件
		/// </summary>
		public void UpdateParentLeaf(string parentCode, int isLeaf, string sqlWhere)
		{
			// A null or empty sqlWhere leaves only the code match. Otherwise it is added after
			// "and", so it must be a bare condition.
			string strSql = "update zd_code set isLeaf=@isLeaf where codeCode=@codeCode";
			if (!string.IsNullOrEmpty(sqlWhere))
				strSql += " and " + sqlWhere;
			SqlParameter[] parameters = { new SqlParameter("@isLeaf", isLeaf), new SqlParameter("@codeCode", parentCode) };
			DbHelperSQL.ExecuteSql(strSql, parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			DbHelperSQL.ExecuteSql("delete from zd_code where id=@id", parameters);
		}

		/// <summary>
		/// 删除科目, codecodes 为逗号分隔的科目编码
		/// </summary>
		public void Delete(string codecodes)
		{
			// Each comma-separated code is trimmed, stripped of surrounding single quotes and
			// bound as its own parameter. For example, "'1001', 1002" deletes 1001 and 1002, and
			// an empty string deletes nothing without querying.
			ModelSql.DeleteIn("zd_code", "codeCode", codecodes);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_code GetModel(int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			return ModelSql.First<BRITEZA.Model.zd_code>(DbHelperSQL.Query("select * from zd_code where id=@id limit 1", parameters));
		}

		/// <summary>
		/// 获取一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_code GetModel(string code)
		{
			SqlParameter[] parameters = { new SqlParameter("@codeCode", code) };
			return ModelSql.First<BRITEZA.Model.zd_code>(DbHelperSQL.Query("select * from zd_code where codeCode=@codeCode limit 1", parameters));
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public BRITEZA.Model.zd_code GetModelByCache(int id)
		{
			// No cache is involved; this reads the database exactly like GetModel.
			return GetModel(id);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_code DataRowToModel(DataRow row)
		{
			// Columns missing from the row, or holding DBNull, leave the Model's defaults. A null
			// row yields a new empty Model.
			return ModelSql.ToModel<BRITEZA.Model.zd_code>(row);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * from zd_code ");
			// strWhere must not be null, because Trim is called on it.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by codeCode");
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得指定列的数据列表
		/// </summary>
		public DataTable GetList(string[] columns, string strWhere)
		{
			string strSql = "select " + string.Join(",", columns) + " from zd_code";
			if (strWhere.Trim() != "")
				strSql += " where " + strWhere;
			return DbHelperSQL.Query(strSql + " order by codeCode").Tables[0];
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * from zd_code ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			// A Top of 0 or below puts no cap on the row count.
			if(Top>0)
			{
				strSql.Append(" limit "+Top.ToString());
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 按科目编码取科目, isPass 为真时只取启用的
		/// </summary>
		public DataSet GetListByCode(string codecode, bool isPass)
		{
			string strSql = "select * from zd_code where codeCode=@codeCode";
			// With isPass true, an existing but disabled account returns no row.
			if (isPass)
				strSql += " and isPass=1";
			SqlParameter[] parameters = { new SqlParameter("@codeCode", codecode) };
			return DbHelperSQL.Query(strSql, parameters);
		}

		#endregion  BasicMethod
		#region  ExtensionMethod

		/// <summary>
		/// 返回指定科目本身加上其下级科目的科目集合
		/// </summary>
		public DataSet GetListSelfAndChildren(string codecode)
		{
			SqlParameter[] parameters = { new SqlParameter("@codeCode", codecode) };
			return DbHelperSQL.Query("select * from zd_code where codeCode like @codeCode || '%' order by codeCode", parameters);
		}

		/// <summary>
		/// 获得他的子集: 所有下级科目
		/// </summary>
		public DataTable GetAllChildCodes(string codecode)
		{
			SqlParameter[] parameters = { new SqlParameter("@codeCode", codecode) };
			// The second condition drops the account itself, so only its sub-accounts come back.
			return DbHelperSQL.Query("select * from zd_code where codeCode like @codeCode || '%' and codeCode<>@codeCode order by codeCode", parameters).Tables[0];
		}

		/// <summary>
		/// 获取会计科目的类型
		/// </summary>
		public DataSet GetZdCodeClass()
		{
			// distinct returns each account class once, in sorted order.
			return DbHelperSQL.Query("select distinct codeClass from zd_code order by codeClass");
		}

		/// <summary>
		/// 返回会计科目类型
		/// </summary>
		public DataTable GetCodeClass()
		{
			return GetZdCodeClass().Tables[0];
		}

		/// <summary>
		/// 检查编号的被使用情况: 凭证、科目余额和辅助余额中引用该科目及其下级的行数
		/// </summary>
		public int CheckUse(string codecode)
		{
			SqlParameter[] parameters = { new SqlParameter("@codeCode", codecode) };
			// The three counts are added, so any result above 0 means the account or one of its
			// sub-accounts appears in vouchers, balances or auxiliary balances.
			object obj = DbHelperSQL.GetSingle("select (select count(1) from zd_gl_accvouch where codeCode like @codeCode || '%')"
				+ " + (select count(1) from zd_gl_accsum where codeCode like @codeCode || '%')"
				+ " + (select count(1) from zd_gl_accass where codeCode like @codeCode || '%')", parameters);
			return obj == null ? 0 : Convert.ToInt32(obj);
		}

		/// <summary>
		/// 返回指定科目编码是否为最后一级
		/// </summary>
		public bool IsLeaf(string code)
		{
			SqlParameter[] parameters = { new SqlParameter("@codeCode", code) };
			// An unknown code, or one with sub-accounts, gives false.
			return DbHelperSQL.Exists("select count(1) from zd_code where codeCode=@codeCode and isLeaf=1", parameters);
		}

		/// <summary>
		/// 根据编号返回科目名称
		/// </summary>
		public string GetCodeNameByCode(string codeCode)
		{
			SqlParameter[] parameters = { new SqlParameter("@codeCode", codeCode) };
			object obj = DbHelperSQL.GetSingle("select codeName from zd_code where codeCode=@codeCode", parameters);
			// An unknown code gives "". A NULL codeName arrives as DBNull, whose ToString is also
			// "".
			return obj == null ? "" : obj.ToString();
		}

		/// <summary>
		/// 返回指定编号的借贷方向
		/// </summary>
		public string GetBDByCode(string codeCode)
		{
			// An unknown code gives "0", because GetBD falls back to 0.
			return GetBD(codeCode).ToString();
		}

		/// <summary>
		/// 得到该科目的借贷方向
		/// </summary>
		public int GetBD(string code)
		{
			SqlParameter[] parameters = { new SqlParameter("@codeCode", code) };
			object obj = DbHelperSQL.GetSingle("select bd from zd_code where codeCode=@codeCode", parameters);
			return obj == null ? 0 : Convert.ToInt32(obj);
		}

		/// <summary>
		/// 指定条件返回科目的8种基础列: 编码、名称、方向和5种辅助核算标志
		/// </summary>
		public DataTable GetBasicColumnsList(string sqlWhere)
		{
			string strSql = "select codeCode,codeName,bd,isPerson,isCustomer,isSuppliers,isItem,isDepartment from zd_code";
			if (sqlWhere.Trim() != "")
				strSql += " where " + sqlWhere;
			return DbHelperSQL.Query(strSql + " order by codeCode").Tables[0];
		}

		/// <summary>
		/// 同上, 只取末级科目
		/// </summary>
		public DataTable GetBasicColumnsListWithLeaf(string sqlWhere)
		{
			// isLeaf=1 is put first and joined with "and"; for example, "bd=1" becomes "isLeaf=1
			// and bd=1".
			return GetBasicColumnsList(sqlWhere.Trim() == "" ? "isLeaf=1" : "isLeaf=1 and " + sqlWhere);
		}

		/// <summary>
		/// 返回基础资料库的科目集合
		/// </summary>
		public DataSet GetBaseList(string strWhere)
		{
			string strSql = "select codeCode,codeName,codeFullName,bd,grade,parentCode,isLeaf from zd_code";
			if (strWhere.Trim() != "")
				strSql += " where " + strWhere;
			return DbHelperSQL.Query(strSql + " order by codeCode");
		}

		#endregion  ExtensionMethod
	}
}
