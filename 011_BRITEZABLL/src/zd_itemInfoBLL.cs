using System.Data;
namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_itemInfo: the items (zd_item) a harvest names as its product.
    /// </summary>
    public class zd_itemInfoBLL
    {
        private readonly BRITEZA.DAL.zd_itemInfo dal = new BRITEZA.DAL.zd_itemInfo();

        public zd_itemInfoBLL()
        { }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.zd_itemInfo GetModel(int id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// The rows of the product combo box: 类别 and 物资名称 shown, id (an int, as the harvest's productItemID) the value, a first row -1 (none chosen).
        /// </summary>
        public DataTable GetComboboxSource(string strWhere)
        {
            DataTable items = dal.GetList(strWhere, "itemCode").Tables[0];
            DataTable dt = items.Clone();
            dt.Columns["id"].DataType = typeof(int);
            DataRow none = dt.NewRow();
            none["id"] = -1;
            dt.Rows.Add(none);
            foreach (DataRow row in items.Rows)
                dt.ImportRow(row);
            dt.Columns.Add("类别", typeof(string), "itemType");
            dt.Columns.Add("物资名称", typeof(string), "itemName");
            dt.ExtendedProperties["显示"] = "物资名称";
            dt.ExtendedProperties["值"] = "id";
            return dt;
        }
    }
}
