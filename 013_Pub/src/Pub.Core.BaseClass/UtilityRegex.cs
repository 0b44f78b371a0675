using System.Text.RegularExpressions;

namespace Pub.Core.BaseClass
{
    /// <summary>Checks an entry against one of the entry patterns.</summary>
    public class UtilityRegex
    {
        public enum enumRegexClassify
        {
            /// <summary>A number: optional sign, digits, optional decimals.</summary>
            NUMBER1
        }

        private readonly string pattern;

        public UtilityRegex(enumRegexClassify classify)
        {
            pattern = @"^[-+]?\d+(\.\d+)?$";
        }

        public bool IsMatch(string input)
        {
            return input != null && Regex.IsMatch(input, pattern);
        }
    }
}
