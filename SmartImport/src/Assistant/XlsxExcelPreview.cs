/*
 * Previews .xlsx workbooks with the Open XML SDK. The constructor lists the sheet names.
 * ReadHeadersAndSheet then reopens the file, clears the shared table, and loads one sheet: its
 * first row becomes column names and up to 25 following rows become string data rows. The table
 * width comes from the sheet's dimension element. Data cells are placed by column letter relative
 * to _startCol, which GetNumCols and CalcNumCols set before FillTable places any cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;


namespace SmartImport.Assistant
{
    public class XlsxExcelPreview : ExcelPreview
    {
        struct SheetInfo
        {
            public DataTable SheetTable;
            public List<string> Columns;
        }

        private Dictionary<string, SheetInfo> _sheetTables = new Dictionary<string, SheetInfo>();

        // 1-based index of the first column of the sheet's used range.
        private int _startCol = 1;

        /// <summary>
        /// Sheet names are read here, so the file must be openable at construction.
        /// </summary>
        public XlsxExcelPreview(string file)
        {
            FilePath = file;
            HeaderRow = 1;

            SAW_ReadSheetsInfo();
        }

        /// <summary>
        /// Opens the file read-only and collects sheet names in the order they appear in the
        /// workbook, closing the stream afterwards.
        /// </summary>
        private void SAW_ReadSheetsInfo()  // synchronous and wait implementation
        {
            using (Stream fileStream = Util.GetFileStream(FilePath))
            {
                using (var document = SpreadsheetDocument.Open(fileStream, false))
                {
                    var sheets = document.WorkbookPart.Workbook.Descendants<Sheet>().ToList();
                    Sheets = new List<string>(sheets.Count());
                    foreach(var s in sheets)
                    {
                        Sheets.Add(s.Name);
                    }
                }
            }
        }

        private void FillTable(int maxRows, string sheetName)
        {
            // Drops the columns and rows left from a previously loaded sheet.
            ClearTable();
            using (Stream fileStream = Util.GetFileStream(FilePath))
            {
                using (var document = SpreadsheetDocument.Open(fileStream, false))
                {
                    var workbookPart = document.WorkbookPart;
                    var sheets = workbookPart.Workbook.Descendants<Sheet>();
                    string sheetId = "";
                    foreach (var sheet in sheets)
                    {
                        if (sheet.Name == sheetName)
                        {
                            // The sheet's Id is the relationship id that GetPartById resolves to
                            // the worksheet part.
                            sheetId = sheet.Id;
                            break;
                        }
                    }

                    var currentSheet = (WorksheetPart)workbookPart.GetPartById(sheetId);
                    // Uses its own reader and sets _startCol, so it must run before any data cell
                    // is placed.
                    int numCols = GetNumCols(currentSheet);
                    var reader = OpenXmlReader.Create(currentSheet);
                    // Consumes the reader through the first row. The loop below continues from
                    // there, so the header row never becomes a data row.
                    Columns = GetHeaders(reader, workbookPart);

                    // Must follow GetHeaders, because it pads up to numCols minus the header
                    // count: a 5-wide range with 3 header cells gets 2 extra columns.
                    AddColumns(numCols);

                    int rows = 0;
                    while (reader.Read())
                    {
                        // Only data rows are counted toward maxRows.
                        if (rows >= maxRows)
                        {
                            break;
                        }
                        if (reader.ElementType == typeof(Row))
                        {
                            DataRow row = ExcelSheet.NewRow();

                            // Steps into the row's children; the do-while then walks the sibling
                            // cells.
                            reader.ReadFirstChild();

                            do
                            {
                                if (reader.ElementType == typeof(Cell))
                                {
                                    var cell = (Cell)reader.LoadCurrentElement();
                                    var cellText = GetCellValue(cell, workbookPart);
                                    // References are 1-based ("A1" is 1), so subtracting the first
                                    // used column gives the DataTable index. Cells beyond the columns are dropped.
                                    var colIndex = GetColIndex(cell.CellReference) - _startCol;
                                    if (colIndex >= 0 && colIndex < row.ItemArray.Length)
                                    {
                                        // For example, "D7" in a range starting at column B gives
                                        // 4 − 2 = 2, the third table column.
                                        row[colIndex] = cellText;
                                    }
                                }
                            }
                            while (reader.ReadNextSibling());

                            // The row is added even when none of its cells fit a column.
                            ExcelSheet.Rows.Add(row);
                            rows++;
                        }
                    }
                }
            }
        }

        private void ClearTable()
        {
            ExcelSheet.Columns.Clear();
            ExcelSheet.Clear();
        }

        /// <summary>
        /// Returns "" for a missing cell or value. For shared strings, the stored value is an index
        /// into the shared string table, e.g. "3" selects the fourth item. Otherwise it returns the
        /// raw stored text, not the displayed format.
        /// </summary>
        private string GetCellValue(Cell cell, WorkbookPart workbookPart)
        {
            if (cell == null || cell.CellValue == null)
            {
                return "";
            }

            var cellText = "";
            if (cell.DataType != null && cell.DataType == CellValues.SharedString)
            {
                var sstPart = workbookPart.SharedStringTablePart;
                var sst = sstPart.SharedStringTable;
                var sst_item = sst.Elements<SharedStringItem>().ElementAt(int.Parse(cell.CellValue.InnerText));
                if (sst_item != null)
                {
                    if (sst_item.Text != null)
                    {
                        if (sst_item.Text.Text != null)
                        {
                            cellText = sst_item.Text.Text;
                        }
                    }
                    else
                    {
                        // Text with formatted parts is held in runs.
                        cellText = sst_item.InnerText;
                    }
                }
            }
            else
            {
                cellText = cell.CellValue.InnerText;
            }
            return cellText;
        }

        /// <summary>
        /// Extra columns get new GUID names, so they never clash with headers. Nothing is added
        /// when the header count is at least numCols, as when no dimension was found (0).
        /// </summary>
        private void AddColumns(int numCols)
        {
            var t = Type.GetType("System.String");
            int cols = numCols - Columns.Count;
            for (var i = 0; i < cols; i++)
            {
                ExcelSheet.Columns.Add(new DataColumn(Guid.NewGuid().ToString(), t));
            }
        }

        /// <summary>
        /// For example, "AB12" gives "AB", which gives 28.
        /// </summary>
        private int GetColIndex(string cr)
        {
            var colRef = GetColRef(cr);
            var index = ConvertColNameToNumber(colRef);
            return index;
        }

        /// <summary>
        /// Reads only up to the first dimension element. It resets _startCol so a previous sheet's
        /// value does not carry over. An unparsable dimension yields 150 columns, and a sheet with
        /// no dimension element yields 0.
        /// </summary>
        private int GetNumCols(WorksheetPart sheet)
        {
            int numCols = 0;
            _startCol = 1;
            using (OpenXmlReader reader = OpenXmlReader.Create(sheet))
            {
                while (reader.Read())
                {
                    if (reader.ElementType == typeof(SheetDimension))
                    {
                        var dimension = (SheetDimension)reader.LoadCurrentElement();
                        numCols = CalcNumCols(dimension.Reference);
                        if (numCols == 0)
                        {
                            numCols = 150;
                            break;
                        }
                        break;
                    }
                }
            }

            return numCols;
        }

        /// <summary>
        /// "B2:F30" gives B = 2 and F = 6, so 6 − 2 + 1 = 5 columns, with _startCol set to 2. A
        /// single cell such as "A1" has no colon and gives 0, as does a reversed range. _startCol
        /// changes only on success.
        /// </summary>
        private int CalcNumCols(string s)
        {
            var r = s.Split(':');
            if (r.Length != 2)
            {
                return 0;
            }
            var startCol = GetColRef(r[0]);
            var endCol = GetColRef(r[1]);
            if (startCol == "" || endCol == "")
            {
                return 0;
            }
            var endCi = ConvertColNameToNumber(endCol);
            var startCi = ConvertColNameToNumber(startCol);
            var numCols = (endCi - startCi) + 1;
            if (numCols < 1)
            {
                return 0;
            }
            _startCol = startCi;
            return numCols;
        }

        /// <summary>
        /// Returns the leading letters of a reference, e.g. "F30" gives "F". A reference starting
        /// with a non-letter gives "".
        /// </summary>
        private string GetColRef(string s)
        {
            var i = 0;
            for (; i < s.Length; i++)
            {
                if (!char.IsLetter(s[i]))
                {
                    break;
                }
            }

            if (i >= s.Length)
            {
                i = s.Length - 1;
            }

            var ss = s.Substring(0, i);

            return ss;

        }
        /// <summary>
        /// Base 26 with A = 1, read right to left: "AB" gives 2 × 1 + 1 × 26 = 28. It expects
        /// uppercase letters.
        /// </summary>
        private int ConvertColNameToNumber(string cs)
        {
            int n = 0;
            var m = 1;
            for (int i = cs.Length - 1; i >= 0; i--)
            {
                n += ((cs[i] - 'A') + 1) * m;
                m = m * 26;
            }
            return n;
        }

        /// <summary>
        /// Reads to the first Row element, whatever its row number, and adds one string column per
        /// cell element in the order the cells appear, with names made unique by MakeHeader. It
        /// returns the names in the same order.
        /// </summary>
        private List<string> GetHeaders(OpenXmlReader reader, WorkbookPart workbookPart)
        {
            var t = Type.GetType("System.String");
            var h = new List<string>();
            while (reader.Read())
            {
                if (reader.ElementType == typeof(Row))
                {
                    reader.ReadFirstChild();

                    do
                    {
                        if (reader.ElementType == typeof(Cell))
                        {
                            var cell = (Cell)reader.LoadCurrentElement();
                            var value = GetCellValue(cell, workbookPart);
                            var header = MakeHeader(value, ExcelSheet.Columns);
                            h.Add(header);


                            var column = new System.Data.DataColumn(header, t);
                            ExcelSheet.Columns.Add(column);
                        }
                    }
                    while (reader.ReadNextSibling());
                    // Only the first row is read as headers.
                    break;
                }
            }
            return h;
        }

        /// <summary>
        /// An unused name is returned unchanged. Otherwise the name's digits are collected and
        /// incremented: "Weight" becomes "Weight1", and a duplicate "Level2" collects "2" and
        /// becomes "Level23".
        /// </summary>
        private string MakeHeader(string s, DataColumnCollection dc)
        {
            if (dc.Contains(s) == false)
            {
                return s;
            }
            var e = "";
            for (var i = 0; i < s.Length; i++)
            {
                if (Char.IsDigit(s[i]))
                {
                    e = e + s[i].ToString();
                }
            }
            if (e == "")
            {
                e = "1";
            }
            else
            {
                e = (int.Parse(e) + 1).ToString();
            }
            var name = string.Format("{0}{1}", s, e);
            // Keeps incrementing until the name is free, e.g. "Weight2" when "Weight1" is already
            // taken.
            while (dc.Contains(name))
            {
                e = (int.Parse(e) + 1).ToString();
                name = string.Format("{0}{1}", s, e);
            }
            return name;
        }

        /// <summary>
        /// Rereads the file each time, loading the header row plus at most 25 following rows.
        /// </summary>
        public override void ReadHeadersAndSheet(string sheetName)
        {
            FillTable(25, sheetName);
        }
    }
}
