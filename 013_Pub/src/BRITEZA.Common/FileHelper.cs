using System;
using System.IO;

namespace BRITEZA.Common
{
    /// <summary>Paths of the files that ship beside the program.</summary>
    public static class FileHelper
    {
        /// <summary>The absolute path of a path given from the program's folder (as @"\Web\…").</summary>
        public static string GetStringFileAbsolutePath(string path)
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
