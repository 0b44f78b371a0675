namespace BRITEZA.UI.Forms.公用
{
    /// <summary>The second group of 010's list forms (BRITEZA.UI.Forms), each with its data provider and detail form.</summary>
    public partial class frmMain
    {
        partial void AddForms2()
        {
            AddList("成员管理", "成员大会", () => new frm大会记录列表(), new 成员大会数据提供(), () => new frm政策法规维护());
            AddList("成员管理", "规章制度", () => new frm规章制度列表(), new 规章制度数据提供(), () => new frm政策法规维护());
            AddList("成员管理", "政策法规", () => new frm政策法规列表(), new 政策法规数据提供(), () => new frm政策法规维护());
            AddList("购销管理", "采购管理", () => new 采购管理列表(), new 采购管理数据提供(), null);
        }
    }
}
