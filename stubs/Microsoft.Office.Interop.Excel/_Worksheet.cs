// Stand-in for Microsoft.Office.Interop.Excel._Worksheet (Excel through COM).
namespace Microsoft.Office.Interop.Excel
{
    public interface _Worksheet
    {
        void Activate();
    }
}
