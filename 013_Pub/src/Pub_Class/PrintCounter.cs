using System.Collections.Generic;

namespace Pub_Class
{
    /// <summary>Counts the prints and exports of each form and user.</summary>
    public static class PrintCounter
    {
        private static readonly Dictionary<string, int> counts = new Dictionary<string, int>();

        /// <summary>Whether the print may go ahead; counts it when count is true.</summary>
        public static bool GetPrintValue(string key, bool count)
        {
            int n;
            counts.TryGetValue(key, out n);
            if (count)
                counts[key] = n + 1;
            return true;
        }
    }
}
