namespace BRITEZA.Common
{
    /// <summary>The choice lists of the family farm forms.</summary>
    public static class DataSelect
    {
        /// <summary>The farm's line of business (the farm profile's s产业类型).</summary>
        public enum S产业类型
        {
            种植业,
            畜牧业
        }

        /// <summary>The columns of the work record list, in the order of its grid.</summary>
        public enum 生产作业记录
        {
            billTime,
            productCode,
            productName,
            num,
            shengChanDanWei,
            itemName,
            price,
            remark,
            id,
            productionCode
        }

        /// <summary>The kinds of record (类别编号) BindHelper checks the use of.</summary>
        public enum LBBH
        {
            产品收获记录
        }
    }
}
