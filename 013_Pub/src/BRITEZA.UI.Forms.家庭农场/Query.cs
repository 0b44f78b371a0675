namespace BRITEZA.UI.Forms.家庭农场
{
    /// <summary>The SQL of the family farm forms' pick lists.</summary>
    public static class Query
    {
        /// <summary>The items (zd_item) a purchase can name, with the purchase fields the detail copies.</summary>
        public static string sqlCmb往来单位 = "select itemCode as 往来编码, itemName as 往来单位, itemCode as 采购品编码, itemName as 采购品名称, guiGe as 规格型号, danWei as 计量单位, 0 as 进项税率, '' as 生产单位, '' as 销售单位 from zd_item order by itemCode";
    }
}
