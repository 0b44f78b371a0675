namespace Pub.Utility
{
    /// <summary>The page styles of the program's windows.</summary>
    public class PageStyle
    {
        public enum ZD_PageStyle
        {
            Default = 0,
            FaMao = 1,
            TheBigWinFaMao = 2
        }
    }
}
