namespace BRITEZA.Common
{
    /// <summary>What the forms share about the running program.</summary>
    public static class BaseText
    {
        /// <summary>The state records are entered in: 0 needs no check (checked state 0), otherwise 1.</summary>
        public static int WindowState;
    }
}
