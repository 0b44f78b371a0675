/*
 * Turns loose cell and field values into typed ones for the forms. Every conversion goes through
 * IsNull and ToStr, so null and DBNull become empty text first. Each parse then falls back to
 * zero, a default, DateTime.MinValue or null instead of throwing.
 */
using System;
using System.Windows.Forms;

namespace Pub.Class
{
    /// <summary>Conversions of cell and field values as the forms read them (DBNull and null count as empty).</summary>
    public static class ObjectExtensions
    {
        public static bool IsNull(this object value)
        {
            return value == null || value == DBNull.Value;
        }

        public static bool IsNull(this DataGridViewCell cell)
        {
            // The value is tested before ToString is called, so a null value never reaches it.
            return cell == null || cell.Value.IsNull() || cell.Value.ToString() == "";
        }

        public static string ToStr(this object value)
        {
            return value.IsNull() ? "" : value.ToString();
        }

        public static int ToInt32(this object value)
        {
            int result;
            // A bool's text "True" would not parse as a number, so it maps to 1 or 0 here.
            if (value is bool) return (bool)value ? 1 : 0;
            if (int.TryParse(value.ToStr(), out result)) return result;
            decimal d;
            // The decimal cast cuts off the fraction: "12.7" gives 12 and "-3.9" gives -3.
            return decimal.TryParse(value.ToStr(), out d) ? (int)d : 0;
        }

        public static double ToDouble(this object value)
        {
            return value.ToDouble(0);
        }

        public static double ToDouble(this object value, double defaultValue)
        {
            double result;
            return double.TryParse(value.ToStr(), out result) ? result : defaultValue;
        }

        public static decimal ToDecimal(this object value)
        {
            decimal result;
            return decimal.TryParse(value.ToStr(), out result) ? result : 0m;
        }

        public static decimal ToDecimal(this object value, int decimals)
        {
            // Math.Round on decimals rounds halves to even: 2.345 at two decimals gives 2.34.
            return Math.Round(value.ToDecimal(), decimals);
        }

        public static DateTime ToDateTime(this object value)
        {
            DateTime result;
            return DateTime.TryParse(value.ToStr(), out result) ? result : DateTime.MinValue;
        }

        /// <summary>The text as a T, or null when it is empty or not a T.</summary>
        public static T? ToNullable<T>(this string value) where T : struct
        {
            if (string.IsNullOrEmpty(value))
                return null;
            try
            {
                // Trimming lets padded text convert, so " 42 " as an int gives 42.
                return (T)System.Convert.ChangeType(value.Trim(), typeof(T));
            }
            catch (System.FormatException)
            {
                return null;
            }
        }
    }
}
