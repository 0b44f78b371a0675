using System;

namespace BRITEZA.Core
{
    /// <summary>The program's global values (g_oGlobal).</summary>
    public class Common变量
    {
        public static Common变量 g_oGlobal = new Common变量();

        /// <summary>The user running the program.</summary>
        public static ExecUser g_oExecUser = new ExecUser();

        /// <summary>The decimals the grids show quantities, amounts and unit prices with.</summary>
        public static int g_i数量小数位数 = 2, g_i金额小数位数 = 2, g_i单价小数位数 = 2;

        /// <summary>The roster the export form works on.</summary>
        public MMD Mmd;

        /// <summary>The program's data folder (its Excel templates are in DataPath\Excel).</summary>
        public string DataPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
    }
}
