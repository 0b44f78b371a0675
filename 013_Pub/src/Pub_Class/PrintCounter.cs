namespace Pub_Class
{
    /// <summary>
    /// The licensed allowance of prints and exports of each form and user. The allowance comes with the
    /// program's licence, which can't be had here, so no print or export is allowed through it.
    /// </summary>
    public static class PrintCounter
    {
        /// <summary>Whether the print or export may go ahead: never, without a licence.</summary>
        public static bool GetPrintValue(string key, bool count)
        {
            return false;
        }
    }
}
