namespace Pub.Utility
{
    /// <summary>Settings every part reads.</summary>
    public static class Common
    {
        /// <summary>The home currency of the accounts.</summary>
        public static string DefaultCurrencyName = "人民币";
    }
}
