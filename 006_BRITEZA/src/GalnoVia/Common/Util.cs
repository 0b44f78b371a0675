/*
 * Formats DateTime values as fixed-pattern strings and turns arbitrary objects into int, float or
 * DateTime. Each parser calls ToString on its argument, tries the framework TryParse with the
 * current culture, and falls back to 0, DateTime.MinValue or a default supplied by the caller.
 */
using System;
using System.Net.Sockets;
using System.Security.Cryptography;
using BRITEZA.Model;
namespace GalnoVia.Common
{
    public class Util
    {
        /// <summary>
        /// 2014-05-03 11:34:52时间串
        /// </summary>
        /// <returns></returns>
        public static string GetDateTimeString()
        {
            // Uses local time, and "HH" gives a 24-hour clock, so 2:05:09 PM becomes "14:05:09".
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// 2014-05-03 11:34:52 
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string GetDateTimeString(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// 2014-05-03
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string GetDateString(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// 字符串转换为Int数字
        /// </summary>
        /// <param name="iOb">要格式大整数</param>
        public static int intParse(object iOb)
        {
            int i;
            // The argument must not be null, because ToString is called before TryParse. "42"
            // gives 42, while "4.5" and "3000000000" both fail to parse.
            if (Int32.TryParse(iOb.ToString(), out i))
            {
                return i;
            }
            else
            {
                // This 0 cannot be told apart from a real "0"; the overload that takes iDefault
                // lets the caller choose a value that can.
                return 0;
            }
        }
        /// <summary>
        /// 字符串转换为Int数字
        /// </summary>
        /// <param name="iOb">要格式大整数</param>
        /// <param name="iDefault">格式不对默认值</param>
        public static int intParse(object iOb, int iDefault)
        {
            int i;
            if (Int32.TryParse(iOb.ToString(), out i))
            {
                return i;
            }
            else
            {
                return iDefault;
            }
        }
        /// <summary>
        /// 字符串转换为float数字
        /// </summary>
        /// <param name="fOb">要格式float</param>
        public static float floatParse(object fOb)
        {
            float f;
            // Parsing follows the current culture, so whether "1,5" reads as 1.5 or 15 depends on
            // where the code runs.
            if (float.TryParse(fOb.ToString(), out f))
            {
                return f;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 字符串转换为float数字
        /// </summary>
        /// <param name="fOb">要格式float</param>
        /// <param name="fDefault">格式不对默认值</param>
        public static float floatParse(object fOb, float fDefault)
        {
            float f;
            if (float.TryParse(fOb.ToString(), out f))
            {
                return f;
            }
            else
            {
                return fDefault;
            }
        }
        /// <summary>
        /// 字符串转换为日期
        /// </summary>
        /// <param name="dOb">日期装了的字符串</param>
        public static DateTime DateTimeParse(object dOb)
        {
            DateTime d;
            // A failed parse returns DateTime.MinValue, which GetDateString would show as
            // "0001-01-01".
            if (DateTime.TryParse(dOb.ToString(), out d))
            {
                return d;
            }
            else
            {
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// 字符串转换为日期
        /// </summary>
        /// <param name="dOb">日期装了的字符串</param>
        /// <param name="dDefault">日期默认值</param>
        public static DateTime DateTimeParse(object dOb, DateTime dDefault)
        {
            DateTime d;
            // Same parse as the one-argument overload, but a failure returns the caller's dDefault
            // instead of MinValue.
            if (DateTime.TryParse(dOb.ToString(), out d))
            {
                return d;
            }
            else
            {
                return dDefault;
            }
        }
    }
}
