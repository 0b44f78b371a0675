namespace Pub.Class
{
    /// <summary>How an Excel export starts: PromptBefore asks for the file first.</summary>
    public enum EnumExcelExportType
    {
        PromptBefore
    }
}
