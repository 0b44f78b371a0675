/*
 * Gives the product name from the executing assembly's AssemblyProduct attribute, or an empty
 * string when the assembly has none.
 */
using System;
using System.Reflection;

namespace BRITEZA
{
    /// <summary>
    /// 升级程序的配置
    /// </summary>
    internal static class Config
    {
        /// <summary>
        /// 产品名称(程序集的 AssemblyProduct 特性)
        /// </summary>
        public static string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // GetCustomAttributes returns an empty array, not null, when the attribute is
                // absent.
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }
    }
}
