namespace ZdClass
{
    /// <summary>The audit pictures of a document.</summary>
    public enum SHStates
    {
        批准,
        强制关闭,
        待审,
        已审核,
        未审核
    }
}
