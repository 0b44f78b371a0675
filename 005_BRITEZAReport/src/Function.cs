using System;
using System.IO;

namespace BRITEZA.Report
{
    public static class Function
    {
        /// <summary>The program's folder, ending with a separator.</summary>
        public static string GetAppPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }
    }
}
