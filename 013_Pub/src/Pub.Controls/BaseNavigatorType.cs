namespace Pub.Controls
{
    /// <summary>Where a navigator acts.</summary>
    public enum BaseNavigatorType
    {
        窗体级
    }
}
