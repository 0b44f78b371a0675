/*
 * Implements IDataManage for carry-over settings. Writes go to the zd_gl_carryOver BLL. Lists and
 * pages are read from RowSource, a query that adds the names of the carry-over's three codes.
 */
using System.Collections.Generic;
using System.Data;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Data provider of the carry-over settings (zd_gl_carryOver).
    /// </summary>
    public class 结转设置数据提供 : IDataManage
    {
        public 结转设置数据提供()
        {
        }

        /// <summary>
        /// 结转设置及其科目、借方科目、贷方科目的名称
        /// </summary>
        private const string RowSource = "(select c.*, a.codeName, d.codeName as codeName_d, k.codeName as codeName_c from zd_gl_carryOver c"
            + " left join zd_code a on a.codeCode = c.codeCode left join zd_code d on d.codeCode = c.codeCode_d left join zd_code k on k.codeCode = c.codeCode_c) t";

        /// <summary>
        /// Used only for writes; reads go through Pub.Core.CustomData.
        /// </summary>
        private readonly BRITEZA.BLL.zd_gl_carryOver bll = new BRITEZA.BLL.zd_gl_carryOver();

        public iData EmptyData
        {
            get { return new BRITEZA.Model.zd_gl_carryOver(); }
        }

        public iData DefaultValue
        {
            get { return new BRITEZA.Model.zd_gl_carryOver(); }
        }

        public bool UpdateData(iData data)
        {
            bll.Update((BRITEZA.Model.zd_gl_carryOver)data);
            // Reports true whenever bll.Update finishes without throwing.
            return true;
        }

        public bool InsertData(iData data)
        {
            // Stores the identity returned by Add and reports success when the model is no longer
            // empty.
            data.Identity = bll.Add((BRITEZA.Model.zd_gl_carryOver)data);
            return !data.IsEmpty;
        }

        public bool DeleteData(object identity)
        {
            bll.Delete(System.Convert.ToInt32(identity));
            // Convert.ToInt32 throws on a non-numeric identity string.
            return true;
        }

        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.zd_gl_carryOver>(data);
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // Each row also carries codeName, codeName_d and codeName_c; the left joins keep
            // carry-over rows whose codes have no zd_code match, with those names null.
            return Pub.Core.CustomData.GetList(RowSource, _SearchSql, _OrderByString, page, size, out allcount);
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // With no order given, rows are sorted by carryOverCode.
            return Pub.Core.CustomData.GetPageDataTable(page, size, RowSource, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "carryOverCode" : _OrderByString, out allcount);
        }

        public string DefaultTableName
        {
            // Names the base table itself, while reads use the joined RowSource.
            get { return "zd_gl_carryOver"; }
        }
    }
}
