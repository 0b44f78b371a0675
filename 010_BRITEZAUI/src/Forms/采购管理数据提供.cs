/*
 * Inserts, updates and deletes go through a zd_purchase DAL instance, and row conversion maps
 * columns through ModelSql.ToModel. A new purchase starts with today's date as billDate and the
 * current moment as addTime. Inserts store the key returned by Add in Identity and report success
 * when that key is nonzero.
 */
using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
using Pub.Controls;
using BRITEZA.Model;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Paged read source for the zd_purchase table, which holds purchase orders. Both read methods
    /// pass the caller's filter and sort text through unchanged.
    /// </summary>
    public class 采购管理数据提供 : IDataManage
    {
        #region "接口实现"
        private readonly BRITEZA.DAL.zd_purchase dal = new BRITEZA.DAL.zd_purchase();

        public iData EmptyData
        {
            get
            {
                return new zd_purchase();
            }
        }
        public iData DefaultValue
        {
            get
            {
                // billDate is today at midnight, while addTime carries the full current time.
                return new zd_purchase { billDate = System.DateTime.Today, addTime = System.DateTime.Now };
            }
        }
        public bool UpdateData(iData data)
        {
            dal.Update((zd_purchase)data);
            return true;
        }
        public bool InsertData(iData data)
        {
            data.Identity = dal.Add((zd_purchase)data);
            // The key is stored in Identity before the check, so the caller keeps it even when the
            // result is false.
            return (int)data.Identity != 0;
        }
        public bool DeleteData(object identity)
        {
            // A null identity converts to 0 and a non-numeric string throws FormatException before
            // the DAL is called.
            dal.Delete(System.Convert.ToInt32(identity));
            return true;
        }
        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<zd_purchase>(data);
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList(DefaultTableName, _SearchSql, _OrderByString, page, size, out allcount);
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, _OrderByString, out allcount);
        }

        public string DefaultTableName
        {
            // Both read methods page over this table.
            get { return "zd_purchase"; }
        }
        #endregion
    }
}
