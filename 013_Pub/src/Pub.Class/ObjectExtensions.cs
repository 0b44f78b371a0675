namespace Pub.Class
{
    /// <summary>Conversions of cell values as the forms read them.</summary>
    public static class ObjectExtensions
    {
        /// <summary>The value as text; "" for null and DBNull.</summary>
        public static string ToStr(this object value)
        {
            return value == null || value == System.DBNull.Value ? "" : value.ToString();
        }

        /// <summary>The text as a T, or null when it is empty or not a T.</summary>
        public static T? ToNullable<T>(this string value) where T : struct
        {
            if (string.IsNullOrEmpty(value))
                return null;
            try
            {
                return (T)System.Convert.ChangeType(value.Trim(), typeof(T));
            }
            catch (System.FormatException)
            {
                return null;
            }
        }
    }
}
