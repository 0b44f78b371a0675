namespace BRITEZA.Report
{
    /// <summary>The program's folder settings.</summary>
    public class IniParam
    {
        /// <summary>The accounting output folder.</summary>
        public string kjDir = Function.GetAppPath();
    }
}
