using System.Collections.Generic;
using System.Data;
using Pub.Core;
using Pub.Core.Interfaces;
namespace BRITEZA.UI.Forms
{
    public class 客户资料数据提供 : IDataManage 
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
            return true;
        }

        public iData GetFromDataRow(DataRow data)
        {
            return null;
        }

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
