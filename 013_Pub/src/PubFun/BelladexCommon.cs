using System;
using System.IO;

namespace PubFun
{
    public static class BelladexCommon
    {
        /// <summary>The folder of the program's logs.</summary>
        public static string GetRootLogPath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
        }
    }
}
