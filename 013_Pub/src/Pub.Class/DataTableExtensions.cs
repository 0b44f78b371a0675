using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Pub.Class
{
    /// <summary>Rows of a table as model objects.</summary>
    public static class DataTableExtensions
    {
        /// <summary>One <typeparamref name="T"/> per row: each writable property takes the column of its name (case ignored); DBNull leaves it unset.</summary>
        public static List<T> DataTableToList<T>(this DataTable table) where T : new()
        {
            var list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (PropertyInfo p in typeof(T).GetProperties())
                {
                    if (!p.CanWrite || !table.Columns.Contains(p.Name) || row[p.Name] == DBNull.Value)
                        continue;
                    Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(item, Convert.ChangeType(row[p.Name], type), null);
                }
                list.Add(item);
            }
            return list;
        }
    }
}
