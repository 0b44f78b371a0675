using System;
using System.Data;
using Pub.Class;
namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_churukudan: the stock in/out documents (zd_jtnc_churukudan with its lines) and the stock
    /// rows they make. The documents' data sets hold 主表 (header) and 子表 (lines) as the form reads them.
    /// </summary>
    public class zd_churukudan
    {
        private readonly BRITEZA.DAL.zd_churukudan dal = new BRITEZA.DAL.zd_churukudan();

        public zd_churukudan()
        { }

        /// <summary>
        /// The user's last document id; 0 when none. (-1 marks the upload server's index, which this program has not.)
        /// </summary>
        public int GetMaxId(string yhid)
        {
            return dal.GetMaxId(yhid);
        }

        /// <summary>
        /// Rebuilds the user's row of the upload server's index table (reached only with GetMaxId -1).
        /// </summary>
        public void updateIndexTable(string yhid)
        {
        }

        /// <summary>
        /// Rebuilds the cooperative's row of the upload server's index table (reached only with GetMaxId -1).
        /// </summary>
        public void updateIndexTable_company(string companyCode)
        {
        }

        /// <summary>
        /// The highest document number ("" when none)
        /// </summary>
        public string GetMaxCodeStr()
        {
            return dal.GetMaxCodeStr();
        }

        /// <summary>
        /// The cooperative's code of the user
        /// </summary>
        public string getCompanyCode()
        {
            return UserInfo.companyCode;
        }

        /// <summary>
        /// The rows of the statement, read from the program's own database (there is no other server here)
        /// </summary>
        public DataSet GetDsFromLocalServer(string sql, object parameters)
        {
            return dal.Query(sql);
        }

        /// <summary>
        /// Adds the documents of the data set's first table (with their lines in 子表 when it has one)
        /// </summary>
        public void Add(DataSet ds)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                DataTable one = ds.Tables[0].Clone();
                one.ImportRow(row);
                if (one.Columns.Contains("id"))
                    one.Rows[0]["id"] = 0;
                int id = dal.SaveHeader(one.Rows[0]);
                if (ds.Tables.Contains("子表"))
                    foreach (DataRow line in ds.Tables["子表"].Rows)
                        dal.AddLine(id, line);
            }
        }

        /// <summary>
        /// The documents of the statement (主表), with the lines of the first (子表, zd_jtnc_churukudan_child,
        /// View_1). Null when the statement finds none.
        /// </summary>
        public DataSet GetList(string sql)
        {
            DataSet ds = dal.Query(sql);
            DataTable header = ds.Tables[0];
            if (header.Rows.Count == 0)
                return null;
            header.TableName = "主表";
            DataTable lines = dal.GetListDetails(Convert.ToInt32(header.Rows[0]["id"])).Copy();
            lines.TableName = "子表";
            ds.Tables.Add(lines);
            DataTable child = lines.Copy();
            child.TableName = "zd_jtnc_churukudan_child";
            ds.Tables.Add(child);
            DataTable view = lines.Copy();
            view.TableName = "View_1";
            ds.Tables.Add(view);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Saves the header row (主表, its first row: inserted when its id is 0, then given the new id) and
        /// the lines of its data set's 子表, which replace the document's lines. messageID is the id.
        /// </summary>
        public bool UpdateData(DataTable dt, out int messageID)
        {
            DataRow row = dt.Rows[0];
            messageID = dal.SaveHeader(row);
            row["id"] = messageID;
            if (dt.DataSet != null && dt.DataSet.Tables.Contains("子表"))
            {
                dal.DeleteDetailsByChuRuKuDanId(messageID);
                foreach (DataRow line in dt.DataSet.Tables["子表"].Rows)
                    dal.AddLine(messageID, line);
                dt.DataSet.AcceptChanges();
            }
            return messageID > 0;
        }

        public DataRow GetRow(int id)
        {
            return dal.GetRow(id);
        }

        public bool UpdateFieldByKey(string field, int value, int id)
        {
            return dal.UpdateFieldByKey(field, value, id);
        }

        public BRITEZA.Model.zd_churukudan GetModel(int id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// Whether the books of the date are closed to changes; this program keeps no closing of the stock
        /// books, so none is.
        /// </summary>
        public bool IsChanged(DateTime date)
        {
            return false;
        }

        public void DeleteDetailsByChuRuKuDanId(int id)
        {
            dal.DeleteDetailsByChuRuKuDanId(id);
        }

        public bool Delete(int id)
        {
            return dal.Delete(id);
        }

        public DataTable GetListDetails(int id)
        {
            return dal.GetListDetails(id);
        }

        public DataSet GetKuCun(int chanpinId)
        {
            return dal.GetKuCun(chanpinId);
        }

        public void FlushKuCun(int id, int isOut)
        {
            dal.FlushKuCun(id, isOut);
        }
    }
}
