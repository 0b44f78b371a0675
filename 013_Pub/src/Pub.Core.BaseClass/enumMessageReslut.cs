namespace Pub.Core.BaseClass
{
    /// <summary>The answer to a message box.</summary>
    public enum enumMessageReslut
    {
        Yes,
        No,
        Cancel
    }
}
