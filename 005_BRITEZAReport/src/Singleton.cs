using System.Windows.Forms;

namespace BRITEZA.Report
{
    /// <summary>The one account balance form open at a time, when the caller asks for a single one.</summary>
    public static class Singleton
    {
        public static bool IsSingle;
        public static Form AccountFyForm;
    }
}
