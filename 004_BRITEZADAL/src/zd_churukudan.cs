/*
 * Stores stock in/out documents as a header table, a line table linked by churukudanId, and stock
 * rows tied back through outTableid and isOut. Headers and lines are written from DataRows whose
 * columns are matched by name against the fixed column lists, and any column the row lacks is
 * saved as NULL. AddLine needs the header id, which SaveHeader returns. Replacing a document's
 * lines goes through DeleteDetailsByChuRuKuDanId, and FlushKuCun removes the stock rows a document
 * produced.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_churukudan, over the tables the stock document form's SQL names: zd_jtnc_churukudan
	/// (header), zd_jtnc_churukudan_child (lines, by churukudanId) and zd_jtnc_kucun (stock rows).
	/// </summary>
	public class zd_churukudan
	{
		private static readonly string[] HeaderColumns = { "danhaoCode", "zhidanrenCode", "churukuDate", "auditorCode", "allPrice", "dep", "isOut", "companyCode", "checkState", "state", "sourceCode", "yhid" };
		/// <summary>
		/// AddLine writes these columns plus churukudanId. A column the line row lacks is sent as
		/// DBNull.
		/// </summary>
		private static readonly string[] LineColumns = { "itemCode", "guige", "danwei", "price", "shuliang", "zongjine", "cangkuCode" };

		public zd_churukudan()
		{}

		/// <summary>
		/// 得到最大ID (0 when the user has no document)
		/// </summary>
		public int GetMaxId(string yhid)
		{
			SqlParameter[] parameters = { new SqlParameter("@yhid", yhid ?? "") };
			// isnull(max(id),0) returns 0 instead of NULL for a user with no documents. A null
			// yhid is bound as "".
			object obj = DbHelperSQL.GetSingle("select isnull(max(id),0) from zd_jtnc_churukudan where yhid=@yhid", parameters);
			return obj == null ? 0 : Convert.ToInt32(obj);
		}

		/// <summary>
		/// The highest document number, or "" when there is none
		/// </summary>
		public string GetMaxCodeStr()
		{
			object obj = DbHelperSQL.GetSingle("select max(danhaoCode) from zd_jtnc_churukudan");
			// On an empty table, max returns DBNull, which is mapped to "".
			return obj == null || obj == DBNull.Value ? "" : obj.ToString();
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet Query(string sql)
		{
			return DbHelperSQL.Query(sql);
		}

		/// <summary>
		/// Inserts the header row (id 0) or updates it; returns its id
		/// </summary>
		public int SaveHeader(DataRow row)
		{
			var parameters = new SqlParameter[HeaderColumns.Length + 1];
			var sets = new string[HeaderColumns.Length];
			for (int i = 0; i < HeaderColumns.Length; i++)
			{
				parameters[i] = new SqlParameter("@" + HeaderColumns[i], row.Table.Columns.Contains(HeaderColumns[i]) ? row[HeaderColumns[i]] : DBNull.Value);
				sets[i] = HeaderColumns[i] + "=@" + HeaderColumns[i];
			}
			// The id counts only when the row has an id column holding a non-null, non-empty
			// value. A row without one, or with id 0, is inserted.
			int id = row.Table.Columns.Contains("id") && row["id"] != DBNull.Value && row["id"].ToString() != "" ? Convert.ToInt32(row["id"]) : 0;
			parameters[HeaderColumns.Length] = new SqlParameter("@id", id);
			if (id > 0)
			{
				// Returns the id passed in whether or not a row matched it.
				DbHelperSQL.ExecuteSql("update zd_jtnc_churukudan set " + string.Join(",", sets) + " where id=@id", parameters);
				return id;
			}
			string strSql = "insert into zd_jtnc_churukudan(" + string.Join(",", HeaderColumns) + ") values (@" + string.Join(",@", HeaderColumns) + ")";
			// Convert.ToInt32 turns a null result from ExecuteInsert into 0.
			return Convert.ToInt32(DbHelperSQL.ExecuteInsert(strSql, parameters));
		}

		/// <summary>
		/// Adds a line of the document
		/// </summary>
		public void AddLine(int churukudanId, DataRow row)
		{
			var parameters = new SqlParameter[LineColumns.Length + 1];
			for (int i = 0; i < LineColumns.Length; i++)
				parameters[i] = new SqlParameter("@" + LineColumns[i], row.Table.Columns.Contains(LineColumns[i]) ? row[LineColumns[i]] : DBNull.Value);
			parameters[LineColumns.Length] = new SqlParameter("@churukudanId", churukudanId);
			DbHelperSQL.ExecuteSql("insert into zd_jtnc_churukudan_child(" + string.Join(",", LineColumns) + ",churukudanId) values (@" + string.Join(",@", LineColumns) + ",@churukudanId)", parameters);
		}

		/// <summary>
		/// 得到一行数据
		/// </summary>
		public DataRow GetRow(int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			DataTable dt = DbHelperSQL.Query("select * from zd_jtnc_churukudan where id=@id", parameters).Tables[0];
			return dt.Rows.Count > 0 ? dt.Rows[0] : null;
		}

		/// <summary>
		/// 更新一个字段 (a column name of zd_jtnc_churukudan)
		/// </summary>
		public bool UpdateFieldByKey(string field, int value, int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@value", value), new SqlParameter("@id", id) };
			// field is placed into the SQL text as given, so it must be a real column name of
			// zd_jtnc_churukudan. The method returns true only when a row with that id changed.
			return DbHelperSQL.ExecuteSql("update zd_jtnc_churukudan set " + field + "=@value where id=@id", parameters) > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_churukudan GetModel(int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			return ModelSql.First<BRITEZA.Model.zd_churukudan>(DbHelperSQL.Query("select * from zd_jtnc_churukudan where id=@id", parameters));
		}

		/// <summary>
		/// 删除明细
		/// </summary>
		public void DeleteDetailsByChuRuKuDanId(int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			DbHelperSQL.ExecuteSql("delete from zd_jtnc_churukudan_child where churukudanId=@id", parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			// The statement touches only the header table. Lines are removed by
			// DeleteDetailsByChuRuKuDanId.
			return DbHelperSQL.ExecuteSql("delete from zd_jtnc_churukudan where id=@id", parameters) > 0;
		}

		/// <summary>
		/// 明细列表
		/// </summary>
		public DataTable GetListDetails(int id)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id) };
			return DbHelperSQL.Query("select * from zd_jtnc_churukudan_child where churukudanId=@id order by id", parameters).Tables[0];
		}

		/// <summary>
		/// 库存 of a product batch
		/// </summary>
		public DataSet GetKuCun(int chanpinId)
		{
			SqlParameter[] parameters = { new SqlParameter("@chanpinId", chanpinId) };
			return DbHelperSQL.Query("select * from zd_jtnc_kucun where chanpinId=@chanpinId", parameters);
		}

		/// <summary>
		/// 删除单据产生的库存
		/// </summary>
		public void FlushKuCun(int id, int isOut)
		{
			SqlParameter[] parameters = { new SqlParameter("@id", id), new SqlParameter("@isOut", isOut) };
			// Stock rows must match both the document id and isOut, so rows for the same id with
			// the other direction stay.
			DbHelperSQL.ExecuteSql("delete from zd_jtnc_kucun where outTableid=@id and isOut=@isOut", parameters);
		}
	}
}
