namespace ZdClass
{
    /// <summary>The mode the stock document form opens in: blank, a new document, the latest document.</summary>
    public enum EnumFormModel出入库
    {
        空白,
        新单,
        缺省
    }
}
