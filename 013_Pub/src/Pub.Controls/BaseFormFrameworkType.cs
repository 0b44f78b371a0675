namespace Pub.Controls
{
    /// <summary>The frame a navigator's window runs in.</summary>
    public enum BaseFormFrameworkType
    {
        系统导航框架
    }
}
