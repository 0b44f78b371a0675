// Stands in for Microsoft.Office.Interop.Excel (Excel through COM): see Application.cs.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The open workbooks of the application.</summary>
    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();

        /// <summary>A new workbook with one empty sheet (the template is not read).</summary>
        public Workbook Add(object Template)
        {
            var book = new Workbook();
            books.Add(book);
            return book;
        }

        public int Count
        {
            get { return books.Count; }
        }

        /// <summary>Closes every workbook without saving.</summary>
        public void Close()
        {
            books.Clear();
        }
    }
}
