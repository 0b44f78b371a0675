using System.Data;
namespace BRITEZA.BLL.家庭农场.生产记录
{
    /// <summary>
    /// 业务逻辑类ZC_Item: the products and inputs of the farm records, as the combo boxes list them.
    /// </summary>
    public class ZC_ItemBLL
    {
        private readonly BRITEZA.DAL.ZC_Item dal = new BRITEZA.DAL.ZC_Item();

        public ZC_ItemBLL()
        { }

        /// <summary>
        /// The rows of the combo box, a first row 全部 before them. <paramref name="spec"/> names the shown
        /// column and the value column ("显示:col;值:col;列宽:…"); they go into the table's ExtendedProperties.
        /// </summary>
        public DataTable GetComboboxSource(string strWhere, string spec, string filedOrder)
        {
            DataTable dt = dal.GetList(strWhere, filedOrder).Tables[0];
            foreach (string part in spec.Split(';'))
            {
                int colon = part.IndexOf(':');
                if (colon > 0 && (part.StartsWith("显示") || part.StartsWith("值")))
                    dt.ExtendedProperties[part.Substring(0, colon)] = part.Substring(colon + 1);
            }
            string display = (string)dt.ExtendedProperties["显示"], value = (string)dt.ExtendedProperties["值"];
            DataTable result = dt.Clone();
            result.Columns[value].DataType = typeof(string);
            DataRow all = result.NewRow();
            all[display] = "全部";
            all[value] = "全部";
            result.Rows.Add(all);
            foreach (DataRow row in dt.Rows)
                result.ImportRow(row);
            return result;
        }
    }
}
