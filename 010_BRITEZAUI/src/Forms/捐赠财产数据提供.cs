/*
 * Implements IDataManage for donated property by passing inserts, updates and deletes to the
 * zd_donate BLL and reading lists and pages of the zd_donate table through Pub.Core.CustomData.
 */
using System.Collections.Generic;
using System.Data;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Data provider of the donated property (zd_donate).
    /// </summary>
    public class 捐赠财产数据提供 : IDataManage
    {
        public 捐赠财产数据提供()
        {
        }

        private readonly BRITEZA.BLL.zd_donate bll = new BRITEZA.BLL.zd_donate();

        public iData EmptyData
        {
            // Returns a new instance on every read, so callers never share one empty model.
            get { return new BRITEZA.Model.zd_donate(); }
        }

        public iData DefaultValue
        {
            get { return new BRITEZA.Model.zd_donate(); }
        }

        public bool UpdateData(iData data)
        {
            bll.Update((BRITEZA.Model.zd_donate)data);
            // Reports true whenever bll.Update finishes without throwing.
            return true;
        }

        public bool InsertData(iData data)
        {
            // The identity returned by Add is stored on the model, and success is judged by the
            // model no longer being empty.
            data.Identity = bll.Add((BRITEZA.Model.zd_donate)data);
            return !data.IsEmpty;
        }

        public bool DeleteData(object identity)
        {
            // Convert.ToInt32 throws on a non-numeric identity string.
            bll.Delete(System.Convert.ToInt32(identity));
            return true;
        }

        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.zd_donate>(data);
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return Pub.Core.CustomData.GetList(DefaultTableName, _SearchSql, _OrderByString, page, size, out allcount);
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // With no order given, the newest donations come first (donateDate desc).
            return Pub.Core.CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "donateDate desc" : _OrderByString, out allcount);
        }

        public string DefaultTableName
        {
            get { return "zd_donate"; }
        }
    }
}
