namespace ZdClass
{
    /// <summary>The success messages of the document forms.</summary>
    public enum EnumSHStates
    {
        保存成功,
        单据审核成功,
        删除当前单据数据成功,
        单据反审成功
    }
}
