namespace ZdClass
{
    /// <summary>The titles of the document kinds.</summary>
    public static class SFunVchType
    {
        /// <summary>The title of a stock document kind (Enum出入库类型).</summary>
        public static string FormText(int type)
        {
            return (Enum出入库类型)type == Enum出入库类型.入库单 ? "入库单" : "出库单";
        }
    }
}
