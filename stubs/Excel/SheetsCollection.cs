// Stand-in for Excel COM automation: the sheets of a workbook held by NPOI.
using System.Collections;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class SheetsCollection : Sheets
    {
        private readonly Workbook _workbook;

        internal SheetsCollection(Workbook workbook)
        {
            _workbook = workbook;
        }

        public int Count
        {
            get { return _workbook.Book.NumberOfSheets; }
        }

        /// <summary>
        /// A sheet by its 1-based number or by its name.
        /// </summary>
        public dynamic this[object Index]
        {
            get
            {
                if (Index is string name)
                    return new Worksheet(_workbook.Book.GetSheet(name) ?? throw new System.ArgumentException("No sheet named " + name));
                return new Worksheet(_workbook.Book.GetSheetAt(System.Convert.ToInt32(Index) - 1));
            }
        }

        public IEnumerator GetEnumerator()
        {
            return Enumerable.Range(1, Count).Select(i => (Worksheet)this[i]).GetEnumerator();
        }
    }
}
