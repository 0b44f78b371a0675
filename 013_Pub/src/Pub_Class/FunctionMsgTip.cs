using System;
using System.IO;

namespace Pub_Class
{
    /// <summary>Where the program keeps its files.</summary>
    public static class FunctionMsgTip
    {
        /// <summary>The folder of the Excel templates, ending with a separator.</summary>
        public static string ExcelTempatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template") + Path.DirectorySeparatorChar;
    }
}
