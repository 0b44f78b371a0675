using System;

namespace BRITEZA.Common
{
    /// <summary>Conversions of text the forms read from rows and controls.</summary>
    public static class Extension
    {
        /// <summary>The text as an int, or def when it is not one.</summary>
        public static int StrToInt(this string str, int def)
        {
            int value;
            return int.TryParse(str, out value) ? value : def;
        }

        /// <summary>The text as an int, or 0.</summary>
        public static int StrToInt(string str)
        {
            return StrToInt(str, 0);
        }

        /// <summary>The text as a date, or today when it is not one.</summary>
        public static DateTime StrTodate(this string str)
        {
            DateTime value;
            return DateTime.TryParse(str, out value) ? value : DateTime.Now.Date;
        }

        /// <summary>A key value as text ("" for none).</summary>
        public static string ExecuteDataRowGetString(this object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }
    }
}
