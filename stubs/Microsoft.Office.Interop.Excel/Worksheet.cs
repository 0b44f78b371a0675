// Stand-in for Microsoft.Office.Interop.Excel.Worksheet (Excel through COM): the active sheet of a workbook.
namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet : _Worksheet
    {
        /// <summary>True once the sheet has been activated.</summary>
        public bool Active { get; private set; }

        public void Activate()
        {
            Active = true;
        }
    }
}
