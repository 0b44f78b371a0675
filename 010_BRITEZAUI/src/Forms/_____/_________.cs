using System.Collections.Generic;
using System.Data;
using Pub.Core.Interfaces;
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
