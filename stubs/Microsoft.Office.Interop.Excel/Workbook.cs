// Stand-in for Microsoft.Office.Interop.Excel.Workbook (Excel through COM): one open file and its sheet.
namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        private readonly Workbooks owner;

        internal Workbook(Workbooks owner, string fullName)
        {
            this.owner = owner;
            FullName = fullName;
            ActiveSheet = new Worksheet();
        }

        public string FullName { get; private set; }

        public object ActiveSheet { get; private set; }

        /// <summary>Closes the workbook (the stand-in never writes the file).</summary>
        public void Close(bool SaveChanges, object Filename, object RouteWorkbook)
        {
            owner.Remove(this);
        }
    }
}
