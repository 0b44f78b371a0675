namespace Pub.Core
{
    /// <summary>The kind of operation a log entry records.</summary>
    public enum OperateType
    {
        Add,
        Update,
        Delete,
        Query,
        Login,
        Other
    }

    /// <summary>The outcome of an operation.</summary>
    public enum OperateResultType
    {
        Success,
        Failure,
        Cancel
    }
}
