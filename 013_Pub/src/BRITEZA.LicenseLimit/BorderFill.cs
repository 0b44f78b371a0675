namespace BRITEZA.LicenseLimit
{
    /// <summary>The page margins (twips) of a paper kind.</summary>
    public class BorderFill
    {
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public int TopMargin { get; set; }
        public int BottomMargin { get; set; }

        /// <summary>Sets the margins for the paper kind: 0.5 inch on cut sheets, 0.25 inch on fanfold (continuous) and custom paper.</summary>
        public void SetBorderFill(string paperKind)
        {
            int margin = paperKind == "A4" || paperKind == "A5" || paperKind == "Letter" ? 720 : 360;
            LeftMargin = RightMargin = TopMargin = BottomMargin = margin;
        }
    }
}
