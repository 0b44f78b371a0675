// Stand-in for Microsoft.Office.Interop.Excel.Workbooks (Excel through COM): the open workbooks.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();

        /// <summary>Opens the file as Excel does (a missing file throws); the other arguments are Excel's options.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            string path = Filename.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new FileNotFoundException("找不到文件“" + Filename + "”", Filename);
            var book = new Workbook(this, path);
            books.Add(book);
            return book;
        }

        public int Count
        {
            get { return books.Count; }
        }

        internal void Remove(Workbook book)
        {
            books.Remove(book);
        }

        public void Close()
        {
            foreach (Workbook book in books.ToArray())
                book.Close(false, null, null);
        }
    }
}
