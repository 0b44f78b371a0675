/*
 * Supplies the technician roster to a list form through Tt_TechnicianService: the service filters
 * and pages the table and deletes by identity, and each row becomes a Tt_Technician through its
 * DataRow constructor.
 */
using System.Collections.Generic;
using System.Data;
using Pub.Core.Interfaces;
using BRITEZA.BLL.技术员信息;
using BRITEZA.Model.技术员信息;
namespace BRITEZA.UI.Forms.技术员名册
{
    /// <summary>
    /// 数据提供类,供BaseFormList的实现类重写IDateManage接口时使用
    /// </summary>
    public class 技术员名册数据提供 : IDataManage
    {
        #region IDataManage

        public iData EmptyData
        {
            get { return null; }
        }

        public iData DefaultValue
        {
            get { return null; }
        }

        public bool UpdateData(iData data)
        {
            return true;
        }

        public bool InsertData(iData data)
        {
            return true;
        }

        public bool DeleteData(object identity)
        {
            // The identity is passed to the service as a string, and the service's delete result
            // is returned as the success flag.
            return new Tt_TechnicianService().DeleteTt_Technician(System.Convert.ToString(identity));
        }

        public iData GetFromDataRow(DataRow data)
        {
            return new Tt_Technician(data);
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // Reuses GetDataTable, so the same page and total count come back, with each DataRow
            // itself put into the list rather than a model.
            List<object> list = new List<object>();
            foreach (DataRow row in GetDataTable(_SearchSql, _OrderByString, page, size, out allcount).Rows)
                list.Add(row);
            return list;
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return new Tt_TechnicianService().GetList(_SearchSql, _OrderByString, page, size, out allcount);
        }
        public string DefaultTableName
        {
            get { return "Tt_Technician"; }
        }
        #endregion
    }
}
