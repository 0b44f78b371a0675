using System;
using System.Configuration;

namespace Pub.Utility
{
    /// <summary>The page style chosen in the program's configuration (appSettings "PageStyle"; Default when unset).</summary>
    public static class PageStyleHelper
    {
        public static PageStyle.ZD_PageStyle getStyleNum()
        {
            PageStyle.ZD_PageStyle style;
            return Enum.TryParse(ConfigurationManager.AppSettings["PageStyle"], out style) ? style : PageStyle.ZD_PageStyle.Default;
        }
    }
}
