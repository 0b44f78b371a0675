namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// A column alias: a zd_userTableColumns row, with the table it belongs to (p_name) and its
    /// field name (f_name).
    /// </summary>
    public class ATableColumnAlias : BRITEZA.Model.zd_userTableColumns
    {
        public string p_name { get; set; }
        public string f_name { get; set; }
    }
}
