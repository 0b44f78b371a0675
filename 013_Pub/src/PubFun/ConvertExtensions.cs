/*
 * Extension helpers that parse any value's string form into numbers with the invariant culture,
 * falling back to a default when parsing fails. The others move list data between types through
 * TypeDescriptor properties: into a DataTable, into a list of strings, or into a new list of
 * another class matched by property name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;

namespace PubFun
{
    /// <summary>Conversions the parts write as extension methods.</summary>
    public static class ConvertExtensions
    {
        public static int StringToInt(this object value, int defaultValue)
        {
            int i;
            // NumberStyles.Any accepts thousands separators, so "1,234" gives 1234, while "12.5"
            // has a non-zero fraction that int cannot hold and gives defaultValue. A null value
            // becomes "" through Convert.ToString and also gives defaultValue.
            return int.TryParse(Convert.ToString(value), NumberStyles.Any, CultureInfo.InvariantCulture, out i) ? i : defaultValue;
        }

        public static float StringToFloat(this object value, float defaultValue = 0f)
        {
            float f;
            return float.TryParse(Convert.ToString(value), NumberStyles.Any, CultureInfo.InvariantCulture, out f) ? f : defaultValue;
        }

        public static double StringToDouble(this object value)
        {
            double d;
            // Unlike the other two parsers, the fallback here is fixed at 0.
            return double.TryParse(Convert.ToString(value), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>A table with a column for each property of T, in declaration order, and a row for each item.</summary>
        public static DataTable DataToTable<T>(this List<T> list)
        {
            // A DataColumn can't be of a Nullable type, so Nullable properties get their
            // underlying type here and null values are written as DBNull below.
            DataTable table = new DataTable(typeof(T).Name);
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
            foreach (PropertyDescriptor p in props)
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            // A null list gives an empty table that still has all the columns.
            foreach (T item in list ?? new List<T>())
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor p in props)
                    row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>The "value" property of each item.</summary>
        public static List<string> ToStringList<T>(this List<T> list)
        {
            List<string> result = new List<string>();
            foreach (T item in list)
                result.Add(Convert.ToString(TypeDescriptor.GetProperties(item)["value"].GetValue(item)));
            return result;
        }

        /// <summary>Copies each item into a new B, property by property (same names).</summary>
        public static List<B> ChangeType<A, B>(this List<A> list, B sample) where B : new()
        {
            // A null list gives null, not an empty list; sample only lets the compiler infer B,
            // and its value is never read.
            if (list == null)
                return null;
            List<B> result = new List<B>();
            PropertyDescriptorCollection target = TypeDescriptor.GetProperties(typeof(B));
            foreach (A item in list)
            {
                B b = new B();
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(typeof(A)))
                {
                    // Properties of A with no same-named writable property on B are skipped.
                    // Same-named properties of unlike types make SetValue throw.
                    PropertyDescriptor t = target[p.Name];
                    if (t != null && !t.IsReadOnly)
                        t.SetValue(b, p.GetValue(item));
                }
                result.Add(b);
            }
            return result;
        }
    }
}
