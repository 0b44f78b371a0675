namespace BRITEZA.Core
{
    /// <summary>The roster an export form works on.</summary>
    public enum MMD
    {
        技术员
    }
}
