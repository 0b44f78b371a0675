using System.Collections.Generic;
using Pub.Core.Interfaces;
using System.Data;
using BRITEZA.Common.Function;

using BaseClass;

namespace BRITEZA.UI.Forms.家庭农场.产品销售记录
{
    /// <summary>
    /// Every member is a stub: writes report success without storing anything and reads return null
    /// with a zero count.
    /// </summary>
    public class 产品销售记录数据提供 : IDataManage
    {
       
        /// <summary>
        /// years and period are never read or written here.
        /// </summary>
        private int years;
        private int period;

        #region IDataManage 成员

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

            return true;
        }

        public iData GetFromDataRow(DataRow data)
        {
            return null;
        }

        /// <summary>
        /// Callers get null, not an empty list, together with allcount 0.
        /// </summary>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;

            return null;
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;

            return null;
        }

        public string DefaultTableName
        {
            get { return null; }
        }

        #endregion

    }
}
