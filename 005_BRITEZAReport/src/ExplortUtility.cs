namespace BRITEZA.Report
{
    /// <summary>Prepares the Excel export (nothing to set up: ExcelModel writes the file itself).</summary>
    public class ExplortUtility
    {
    }
}
