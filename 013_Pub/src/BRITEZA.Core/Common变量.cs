using System;

namespace BRITEZA.Core
{
    /// <summary>The program's global values (g_oGlobal).</summary>
    public class Common变量
    {
        public static Common变量 g_oGlobal = new Common变量();

        /// <summary>The roster the export form works on.</summary>
        public MMD Mmd;

        /// <summary>The program's data folder (its Excel templates are in DataPath\Excel).</summary>
        public string DataPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
    }
}
