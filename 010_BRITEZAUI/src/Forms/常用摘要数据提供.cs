/*
 * Implements the IDataManage data operations for the common digest table zd_gl_digest, with rows
 * mapped to VoucherAbstract models. Inserts and updates go through the generic CommonDALManage
 * helpers. Deletes go through the digest business object by integer id. Lists and paged tables are
 * read through CustomData using DefaultTableName.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Pub.Core.Interfaces;
using System.Windows.Forms;
using BRITEZA.Common;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 常用摘要 (zd_gl_digest) 的数据操作
    /// </summary>
    public class 常用摘要数据提供 : IDataManage
    {
        #region IDataManage Members

        private readonly BRITEZA.BLL.zd_gl_digest bll = new BRITEZA.BLL.zd_gl_digest();

        public iData EmptyData
        {
            // Each read returns a new, unsaved VoucherAbstract instance.
            get { return new BRITEZA.Model.VoucherAbstract(); }
        }

        /// <summary>
        /// A new digest starts empty: the detail form takes null as a new record.
        /// </summary>
        public iData DefaultValue
        {
            get { return null; }
        }

        public bool UpdateData(iData data)
        {
            return BRITEZA.BLL.CommonDALManage.EditDataNew(data);
        }

        public bool InsertData(iData data)
        {
            // An insert counts as successful only when the returned key is greater than zero.
            return BRITEZA.BLL.CommonDALManage.AddDataReturnKey(data) > 0;
        }

        public bool DeleteData(object identity)
        {
            // An identity that cannot be converted to an integer throws here. Once Delete returns,
            // the method reports true.
            bll.Delete(Convert.ToInt32(identity));
            return true;
        }

        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.VoucherAbstract>(data);
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return Pub.Core.CustomData.GetList(DefaultTableName, _SearchSql, _OrderByString, page, size, out allcount);
        }

        /// <summary>
        /// A null _SearchSql throws on Trim before either branch is reached.
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // An empty or whitespace-only filter passes null as the filter. Both branches order
            // the page by digestCode.
            if (_SearchSql.Trim().Length == 0)
            {
                return Pub.Core.CustomData.GetPageDataTable(page, size, DefaultTableName, null, "digestCode", out allcount);
            }
            else
            {
                return Pub.Core.CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, "digestCode", out allcount);
            }
        }

        public string DefaultTableName
        {
            get { return "zd_gl_digest"; }
        }

        #endregion

    }
}
