namespace BRITEZA.Common
{
    /// <summary>The kinds of special settings kept in sn_SystemSet (specialType).</summary>
    public enum SpecialType
    {
        特殊业务 = 1
    }
}
