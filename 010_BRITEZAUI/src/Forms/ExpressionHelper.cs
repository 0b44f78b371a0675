using System.Collections.Generic;
using System.Data;
using System.Reflection;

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

        /// <summary>The models as a table: one column per data property of the first model's type.</summary>
        public DataTable ModelToDataTable(List<object> list)
        {
            DataTable dt = new DataTable();
            if (list == null || list.Count == 0)
                return dt;
            List<PropertyInfo> columns = BRITEZA.DAL.ModelSql.Columns(list[0].GetType(), null);
            foreach (PropertyInfo p in columns)
                dt.Columns.Add(p.Name, System.Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (object model in list)
            {
                DataRow row = dt.NewRow();
                foreach (PropertyInfo p in columns)
                    row[p.Name] = p.GetValue(model, null) ?? System.DBNull.Value;
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
