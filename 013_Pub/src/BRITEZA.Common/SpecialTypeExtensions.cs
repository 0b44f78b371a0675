namespace BRITEZA.Common
{
    /// <summary>The stored code of a SpecialType.</summary>
    public static class SpecialTypeExtensions
    {
        public static int ToPubCategoryEnum(this SpecialType type)
        {
            return (int)type;
        }
    }
}
