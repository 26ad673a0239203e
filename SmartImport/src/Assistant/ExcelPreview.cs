/*
 * Holds the state shared by the spreadsheet preview readers: the file path, header row, a lazily
 * created result table, and the sheet and column name lists. Subclasses override
 * ReadHeadersAndSheet to fill them, and the default does nothing.
 */
using System.Collections.Generic;
using System.Data;

namespace SmartImport.Assistant
{
    public abstract class ExcelPreview
    {
        private string _filePath = "";
        private DataTable _excelSheet;

        public int HeaderRow { get; set; }

        public DataTable ExcelSheet
        {
            // An empty table is created on first read, so callers never get null.
            get { return _excelSheet ?? (_excelSheet = new DataTable()); }
            set { _excelSheet = value; }
        }

        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        public DataTable SheetTable { get; set; }

        public List<string> Sheets { get; set; }
        public List<string> Columns { get; set; }

        /// <summary>
        /// Builds a key from the file path and sheet name, joined by a fixed separator.
        /// </summary>
        protected string SheetId(string sheetName)
        {
            return string.Format("{0}_¤¤¤_{1}", FilePath, sheetName);
        }

        public virtual void ReadHeadersAndSheet(string sheetName)
        {
        }
    }
}
