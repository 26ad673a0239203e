// Stand-in for Excel COM automation: the open workbooks of the application, read with NPOI.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class WorkbooksCollection : Workbooks
    {
        private readonly List<Workbook> _open = new List<Workbook>();

        public Workbook Active
        {
            get { return _open.Count == 0 ? null : _open[_open.Count - 1]; }
        }

        /// <summary>
        /// A new workbook with one empty sheet; a template file is opened as its copy.
        /// </summary>
        public Workbook Add(object Template)
        {
            IWorkbook book;
            if (Template is string path && File.Exists(path))
            {
                book = Read(path);
            }
            else
            {
                book = new HSSFWorkbook();
                book.CreateSheet("Sheet1");
            }
            return Opened(new Workbook(book, null, this));
        }

        /// <summary>
        /// Opens .xls (HSSF) and .xlsx (XSSF) files; a file another program holds open is read
        /// too. Only the file name is used: the workbook is read into memory.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            return Opened(new Workbook(Read(Filename), Filename, this));
        }

        public IEnumerator GetEnumerator()
        {
            return _open.ToArray().GetEnumerator();
        }

        internal void Remove(Workbook workbook)
        {
            _open.Remove(workbook);
        }

        internal void CloseAll()
        {
            foreach (Workbook workbook in _open.ToArray())
                workbook.Close(false);
        }

        private Workbook Opened(Workbook workbook)
        {
            _open.Add(workbook);
            return workbook;
        }

        private static IWorkbook Read(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return WorkbookFactory.Create(stream);
            }
        }
    }
}
