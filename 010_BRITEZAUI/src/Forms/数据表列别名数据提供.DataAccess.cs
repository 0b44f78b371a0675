namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// The other half of 数据表列别名数据提供: its data access over zd_userTableColumns.
    /// </summary>
    public partial class 数据表列别名数据提供
    {
        private readonly 数据表列别名DataAccess _DataAccess = new 数据表列别名DataAccess();
    }
}
