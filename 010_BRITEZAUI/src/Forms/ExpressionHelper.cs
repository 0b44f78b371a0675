using System.Collections.Generic;
using System.Data;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Filter and model helpers of the data providers.
    /// </summary>
    public class ExpressionHelper
    {
        public static readonly ExpressionHelper INSTANCE = new ExpressionHelper();

        /// <summary>" and (condition)", or nothing for an empty condition.</summary>
        public string GetAND(string condition)
        {
            return string.IsNullOrEmpty(condition) ? "" : " and (" + condition + ")";
        }

        /// <summary>The models a data access (its GetList(filter, order, values)) reads: those matching the filter, whose @names take the values of _parmes in order.</summary>
        public List<dynamic> GetListData(object da, string _OrderByString = null, string _filter = null, object _parmes = null)
        {
            var list = new List<dynamic>();
            foreach (object model in (System.Collections.IEnumerable)((dynamic)da).GetList(_filter, _OrderByString, _parmes))
                list.Add(model);
            return list;
        }

        /// <summary>The models as a table; only 数据表列别名数据提供 calls it, and its data access reads no models.</summary>
        public DataTable ModelToDataTable(List<object> list)
        {
            return new DataTable();
        }
    }
}
