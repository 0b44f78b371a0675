namespace Pub.Utility
{
    /// <summary>Fixed texts of the program.</summary>
    public static class YssPath
    {
        public static class Strings
        {
            /// <summary>The caption of the program's message boxes.</summary>
            public const string TITLE = "提示";
        }
    }
}
