namespace Pub.Core.Enums
{
    /// <summary>The action a form's ProcessData runs.</summary>
    public enum EPerForm
    {
        保存,
        查询,
        刷新
    }
}
