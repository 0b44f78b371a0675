// Stand-in for Microsoft.Office.Interop.Excel.Range (Excel through COM): held by the import form, not read.
namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
    }
}
