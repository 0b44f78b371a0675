namespace Pub.Core.Interfaces
{
    /// <summary>
    /// Clone of a nullable value, as the models' Clone methods copy their fields.
    /// </summary>
    public static class NullableExtensions
    {
        public static T? Clone<T>(this T? value) where T : struct
        {
            return value;
        }
    }
}
