using System.Configuration;
using System.Text.RegularExpressions;

namespace PubFun
{
    /// <summary>Helpers every part uses.</summary>
    public static class CommonFun
    {
        /// <summary>Whether the program runs in debug mode (appSettings "DebugModel"), which shows the report viewers' own export and print.</summary>
        public static bool DebugModel
        {
            get { return ConfigurationManager.AppSettings["DebugModel"] == "true"; }
        }

        public static string[] SplitString(string text, char separator)
        {
            return text.Split(separator);
        }

        /// <summary>Whether the text is digits only (an optional leading minus sign, thousands separators allowed).</summary>
        public static bool IsNumber(string text)
        {
            return text != null && Regex.IsMatch(text, @"^-?[0-9][0-9,]*$");
        }
    }
}
