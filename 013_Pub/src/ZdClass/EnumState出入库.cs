namespace ZdClass
{
    /// <summary>The state of a stock document (zd_jtnc_churukudan.state): 0 冻结, 1 待审, 2 已审核.</summary>
    public enum EnumState出入库
    {
        冻结 = 0,
        待审 = 1,
        已审核 = 2,
        批准 = 3,
        强制关闭 = 4
    }
}
