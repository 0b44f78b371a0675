/*
 * Maps the zd_groups data-access class onto IDataManage. Insert, update and delete cast the record
 * to the zd_groups model before calling the DAL. Rows become models through ModelSql. Paging is
 * done in memory over the full list the DAL returns for the search condition, and GetList simply
 * wraps the rows of that page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pub.Core.Interfaces;

namespace BRITEZA.BLL.BaseData.User
{
    /// <summary>
    /// 用户组 (zd_groups, 系统库) 的数据操作
    /// </summary>
    public class BllUserGroup : IDataManage
    {
        private readonly BRITEZA.DAL.zd_groups dal = new BRITEZA.DAL.zd_groups();

        public iData EmptyData
        {
            get { return new BRITEZA.Model.zd_groups(); }
        }

        public iData DefaultValue
        {
            get { return new BRITEZA.Model.zd_groups(); }
        }

        public bool UpdateData(iData data)
        {
            // The cast throws for any record that is not a zd_groups model.
            dal.Update((BRITEZA.Model.zd_groups)data);
            // Returns true whenever the DAL call finishes without throwing. DeleteData reports
            // success the same way.
            return true;
        }

        public bool InsertData(iData data)
        {
            // Success means Add returned a positive value.
            return dal.Add((BRITEZA.Model.zd_groups)data) > 0;
        }

        public bool DeleteData(object identity)
        {
            dal.Delete(Convert.ToInt32(identity));
            return true;
        }

        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.zd_groups>(data);
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // Select() with no filter returns every row of the page, in table order.
            return new List<object>(GetDataTable(_SearchSql, _OrderByString, page, size, out allcount).Select());
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // A null search condition becomes an empty string. The full result is loaded, Page
            // then cuts out one page, and allcount is set to the total row count.
            return Pub.Core.CustomData.Page(dal.GetList(_SearchSql ?? "").Tables[0], page, size, out allcount);
        }

        public string DefaultTableName
        {
            get { return "zd_groups"; }
        }
    }
}
