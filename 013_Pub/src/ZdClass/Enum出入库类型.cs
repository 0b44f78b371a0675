namespace ZdClass
{
    /// <summary>The kind of a stock document (zd_jtnc_churukudan.isOut): 0 in, 1 out.</summary>
    public enum Enum出入库类型
    {
        入库单 = 0,
        出库单 = 1
    }
}
