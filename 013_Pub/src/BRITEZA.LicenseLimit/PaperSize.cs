namespace BRITEZA.LicenseLimit
{
    /// <summary>A paper a slip report can be printed on: the Crystal paper kind and source, its size (hundredths of an inch) and margins.</summary>
    public class PaperSize : PaperSizeInfo
    {
        /// <summary>name, the paper source's number, the paper kind's number, height and width.</summary>
        public PaperSize(string name, int source, int kind, int height, int width)
        {
            EnglishName = name;
            ChineseName = name;
            PaperSource = (CrystalDecisions.Shared.PaperSource)source;
            PaperSize = (CrystalDecisions.Shared.PaperSize)kind;
            PaperKind = System.Enum.IsDefined(typeof(System.Drawing.Printing.PaperKind), kind) ? ((System.Drawing.Printing.PaperKind)kind).ToString() : System.Drawing.Printing.PaperKind.Custom.ToString();
            Height = height;
            Width = width;
            BorderFill = new BorderFill();
            BorderFill.SetBorderFill(PaperKind);
        }

        public CrystalDecisions.Shared.PaperSource PaperSource { get; set; }
        public BorderFill BorderFill { get; set; }
        /// <summary>The System.Drawing.Printing.PaperKind name.</summary>
        public string PaperKind { get; set; }
        public float Height { get; set; }
        public float Width { get; set; }
        public string ChineseName { get; set; }
        public string EnglishName { get; set; }

        public override string ToString()
        {
            return ChineseName;
        }
    }
}
