using System.Collections.Generic;

namespace BRITEZA.LicenseLimit
{
    /// <summary>The papers the slip reports offer, named after the report they suit.</summary>
    public static class PaperSizeList
    {
        public static readonly List<PaperSize> Instance = new List<PaperSize>
        {
            new PaperSize("出入库单统计 A4", 7, 9, 1169, 827),
            new PaperSize("出入库单统计 A5", 7, 11, 827, 583),
            new PaperSize("出入库单统计 241×140 连续纸", 8, 0, 551, 949),
            new PaperSize("出入库单打印 241×93 连续纸", 8, 0, 366, 949),
            new PaperSize("出入库单打印 A5", 7, 11, 827, 583),
        };
    }
}
