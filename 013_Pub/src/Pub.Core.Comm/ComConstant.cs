namespace Pub.Core.Comm
{
    /// <summary>Values the forms share while the program runs.</summary>
    public static class ComConstant
    {
        /// <summary>The organisation code of the account set in use.</summary>
        public static string g_strOrgcode = "";

        /// <summary>1 when the last edit in a detail form was saved, else 0.</summary>
        public static int isEdit;
    }
}
