namespace BRITEZA.LicenseLimit
{
    /// <summary>The Crystal paper kind of a PaperSize (a member may not bear its own class's name).</summary>
    public class PaperSizeInfo
    {
        public CrystalDecisions.Shared.PaperSize PaperSize { get; set; }
    }
}
