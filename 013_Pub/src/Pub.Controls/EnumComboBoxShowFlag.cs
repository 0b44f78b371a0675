namespace Pub.Controls
{
    /// <summary>What a MultiColumnComboBox shows of its rows.</summary>
    public enum EnumComboBoxShowFlag
    {
        Code,
        Name
    }
}
