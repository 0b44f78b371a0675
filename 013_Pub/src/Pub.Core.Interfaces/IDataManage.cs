using System.Collections.Generic;
using System.Data;

namespace Pub.Core.Interfaces
{
    /// <summary>
    /// A data provider (…数据提供): reads the rows of one table a page at a time and inserts, updates and
    /// deletes its records. The list forms page through it and their detail forms save through it.
    /// </summary>
    public interface IDataManage
    {
        /// <summary>An empty record.</summary>
        iData EmptyData { get; }

        /// <summary>The record a new entry starts from.</summary>
        iData DefaultValue { get; }

        bool UpdateData(iData data);

        bool InsertData(iData data);

        bool DeleteData(object identity);

        /// <summary>The record of a row read by GetDataTable.</summary>
        iData GetFromDataRow(DataRow data);

        List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount);

        /// <summary>One page (from 1) of the rows matching the search; allcount is the number of all matching rows.</summary>
        DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount);

        string DefaultTableName { get; }
    }
}
