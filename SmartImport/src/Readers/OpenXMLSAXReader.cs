/*
 * Reads one worksheet of an .xlsx file with the Open XML SDK's forward-only OpenXmlReader and
 * returns it row by row. The constructor opens the package read-only, finds the sheet chosen on
 * the form by name and sizes it with GetDimension. It then reads the first header row into
 * _fileHeaders and skips any further header rows, so the reader sits at the first data row.
 * ReadNextRow places each cell into a fixed-width array by its column letter, while GetNextLine
 * joins cell text in file order; both stop once RowInd reaches TotalRows. Subclasses can change
 * how the reader advances by overriding ReaderRead, ReaderReadNextSibling and ReaderEOF.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Collections.Generic;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using SmartImport.Forms;

namespace SmartImport.Readers
{
    unsafe class OpenXMLSAXReader : DataReader
    {
        protected SpreadsheetDocument _doc;
        protected WorksheetPart _sheet;
        protected WorkbookPart workbookPart;
        /// <summary>
        /// Forward-only reader over the sheet's XML; every row read moves it on, so rows cannot be
        /// revisited.
        /// </summary>
        protected OpenXmlReader _reader;
        /// <summary>
        /// Count of sheet rows consumed so far, 0 before the first row; it is compared with
        /// TotalRows before each read.
        /// </summary>
        protected int RowInd;
        protected int NumCols;
        /// <summary>
        /// 1-based column where the sheet's used range starts; it is subtracted from each cell's
        /// column so the first used column lands at index 0.
        /// </summary>
        protected int FirstCol = 1;
        /// <summary>
        /// When taken from a dimension such as A1:D20, this is the end row number, 20, so it also
        /// counts any rows above the range's start.
        /// </summary>
        protected int TotalRows;
        /// <summary>
        /// Stays null when the form has no header rows.
        /// </summary>
        protected List<string> _fileHeaders;

        /// <summary>
        /// Used by subclasses that call Init and open the document themselves.
        /// </summary>
        public OpenXMLSAXReader() { }

        public OpenXMLSAXReader(string _file, ImportForm _form, string _DBTable, FormatError _ferror)
        {
            Init(_file, _form, _DBTable, _ferror);

            GUIOutput.Log("Attempting to open (Excel) XML document from file: " + file, true);
            _doc = SpreadsheetDocument.Open(Util.GetFileStream(file), false);
            if (_doc == null)
            {
                GUIOutput.Log("Failed to open file.", true);
            }

            workbookPart = _doc.WorkbookPart;

            var sheets = workbookPart.Workbook.Descendants<Sheet>();
            GUIOutput.Log("Attempting to locate selected sheet: " + form.listWorksheet.Text, true);
            // relId keeps this marker when no sheet name matches, and the check below uses that to
            // detect a failed lookup.
            string relId = "¤_¤_¤";
            foreach (Sheet sheet in sheets)
            {
                if (sheet.Name == form.listWorksheet.Text)
                {
                    relId = sheet.Id;
                    break;
                }
            }
            if (relId == "¤_¤_¤")
            {
                GUIOutput.Log("Failed in locating sheet", true);
            }
            else
            {
                GUIOutput.Log("Succeeded in locating sheet", true);
            }

            GUIOutput.Log("Attempting to open selected sheet: " + form.listWorksheet.Text, true);
            _sheet = (WorksheetPart)_doc.WorkbookPart.GetPartById(relId);
            if (_sheet == null)
            {
                GUIOutput.Log("Failed in opening sheet", true);
            }
            else
            {
                GUIOutput.Log("Succeeded in opening sheet", true);
            }
            // GetDimension reads with its own readers, so _reader, created below, still starts at
            // the top of the sheet.
            GetDimension(_sheet, out TotalRows, out NumCols, out FirstCol);

            NumRows = TotalRows - (int)form.nudHeaderRows.Value;

            GUIOutput.Log(string.Format("# of columns: {0}, # of header rows: {1}, # of data rows: {2}", NumCols, (int)form.nudHeaderRows.Value, NumRows), true);

            GUIOutput.Log("Attempting to create reader for selected sheet", true);
            _reader = OpenXmlReader.Create(_sheet);
            if (_reader == null)
            {
                GUIOutput.Log("Creating reader failed", true);
            }
            else
            {
                GUIOutput.Log("Creating reader succeeded", true);
            }
            // ReadFileHeaders consumes the first Row element as the header row.
            if (form.nudHeaderRows.Value > 0)
            {
                GUIOutput.Log("Attempting to read headers for selected sheet", true);
                _fileHeaders = ReadFileHeaders();
                if (_fileHeaders == null || !_fileHeaders.Any())
                {
                    GUIOutput.Log("Failed to read headers", true);
                }
                else
                {
                    GUIOutput.Log("Headers: ", false);
                    GUIOutput.Log(_fileHeaders);
                }
            }

            // Indexes are 0-based positions in the header list, matching positions in the arrays
            // built by ReadNextRow. A header starting with DESC marks the description column, one
            // starting with WGT or WT and containing GRP, such as "WT_GRP", marks the new assembly
            // column, and one equal to AORP marks the add flag column.
            for (int i = 0; _fileHeaders != null && i < _fileHeaders.Count; i++)
            {
                string s = _fileHeaders[i];
                if (!string.IsNullOrEmpty(s))
                {
                    s = s.ToUpper();
                    if (s.StartsWith("DESC"))
                    {
                        AssemblyDescriptionColumnIndex = i;
                    }
                    else
                    {
                        if ((s.StartsWith("WGT") || s.StartsWith("WT")) && s.Contains("GRP"))
                        {
                            NewAssemblyColumnIndex = i;
                        }
                        else
                        {
                            if (s == "AORP")
                            {
                                AorPColumnIndex = i;
                            }
                        }
                    }
                }
            }

            // The first header row was read above, so header count minus one further rows are
            // skipped; with 3 header rows, two more Row elements are loaded and dropped.
            int j = 1;
            while (j < (int)form.nudHeaderRows.Value)
            {
                while (_reader.Read())
                {
                    if (_reader.ElementType == typeof(Row))
                    {
                        _reader.LoadCurrentElement();
                        break;
                    }
                }
                j++;
            }
            // RowInd is 0-based, so with 2 header rows it is 2 and the log reports row 3.
            RowInd = (int)form.nudHeaderRows.Value;
            GUIOutput.Log(string.Format("Data will be read from row # {0}", RowInd + 1), true);
            GUIOutput.Log("Done setting up Excel reader.", true);
        }

        /// <summary>
        /// Returns true only when the dimension element gave a row count. When it did not, rows are
        /// counted by a full scan and false is returned, but numRows still holds that count.
        /// firstCol is the 1-based first column of the dimension's range, or 1 without one.
        /// </summary>
        public static bool GetDimension(WorksheetPart sheet, out int numRows, out int numCols, out int firstCol)
        {
            numRows = 0;
            numCols = 0;
            firstCol = 1;
            using (OpenXmlReader reader = OpenXmlReader.Create(sheet))
            {
                // The first pass stops at the sheet's dimension element, whose Reference is a
                // range such as "A1:D20".
                while (reader.Read())
                {
                    if (reader.ElementType == typeof(SheetDimension))
                    {
                        SheetDimension sd = (SheetDimension)reader.LoadCurrentElement();
                        numRows = CalcNumRows(sd.Reference);
                        numCols = CalcNumCols(sd.Reference);
                        // When no column count can be worked out, 150 columns are assumed and
                        // firstCol stays 1.
                        if (numCols == 0)
                        {
                            numCols = 150;
                            break;
                        }
                        else
                        {
                            firstCol = ConvertColNameToNumber(GetColRef(sd.Reference));
                            break;
                        }
                    }
                }
            }
            if (numRows > 0)
                return true;

            // Without a usable row count, the whole sheet is read a second time to count rows.
            using (OpenXmlReader reader = OpenXmlReader.Create(sheet))
            {
                while (reader.Read())
                {
                    // The reader meets each row twice, at its start and at its end.
                    if (reader.ElementType == typeof(Row) && reader.IsStartElement)
                    {
                        numRows++;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the row number of the range's end cell, e.g. "B3:D20" gives 20. A single-cell
        /// reference such as "A1", or an end without a row number, gives 0. The start row is parsed
        /// only to check that it is a number.
        /// </summary>
        private static int CalcNumRows(string s)
        {
            string[] DA = s.Split(':');
            if (DA.Length != 2)
            {
                return 0;
            }

            int d2, a2;
            d2 = NumIndex(DA[0]);
            a2 = NumIndex(DA[1]);
            if (d2 == -1 || a2 == -1)
            {
                return 0;
            }

            int numRows;
            if (!int.TryParse(DA[0].Substring(d2), out numRows))
            {
                return 0;
            }
            if (!int.TryParse(DA[1].Substring(a2), out numRows))
            {
                return 0;
            }
            return numRows;
        }

        /// <summary>
        /// Counts columns from the start and end letters, e.g. "B2:D9" gives 4 - 2 + 1 = 3; gives 0
        /// when the reference is not a two-part range or the end column comes before the start.
        /// </summary>
        private static int CalcNumCols(string s)
        {
            string[] DA = s.Split(':');
            if (DA.Length != 2)
            {
                return 0;
            }
            string colD, colA;
            colD = GetColRef(DA[0]);
            colA = GetColRef(DA[1]);
            if (colD == "" || colA == "")
                return 0;

            int ind2 = ConvertColNameToNumber(colA);
            int ind1 = ConvertColNameToNumber(colD);

            int ret = ind2 - ind1 + 1;
            if (ret < 1)
                return 0;

            return ret;
        }

        /// <summary>
        /// Reads the letters as a base-26 number with A as 1, starting from the last letter with
        /// multiplier 1; "AB" gives 2 + 1 × 26 = 28. Letters are taken as uppercase, since 65, the
        /// code of 'A', is subtracted.
        /// </summary>
        private static int ConvertColNameToNumber(string cs)
        {
            int number = 0;
            int multiplier = 1;
            for (int i = cs.Length - 1; i >= 0; i--)
            {
                number += ((cs[i] - 65) + 1) * multiplier;
                multiplier *= 26;
            }
            return number;
        }

        /// <summary>
        /// Returns the letters before the first non-letter, e.g. "AB12" gives "AB".
        /// </summary>
        private static string GetColRef(string s)
        {
            int i = 0;
            for (; i < s.Length; i++)
            {
                if (!Char.IsLetter(s[i]))
                    break;
            }
            if (i >= s.Length)
                i = s.Length - 1;

            return s.Substring(0, i);
        }

        /// <summary>
        /// Returns the position of the first digit, e.g. 2 for "AB12", or -1 when there is none.
        /// </summary>
        private static int NumIndex(string s)
        {
            int ret = -1;
            for (int i = 0; i < s.Length; i++)
            {
                if (Char.IsDigit(s[i]))
                {
                    ret = i;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds a line from the next Row element's cells, each value followed by
        /// Util.ComplexDelim. Cells are taken in file order with no regard to their column, so a
        /// column with no cell element gets no slot. It calls _reader directly rather than the
        /// ReaderRead and ReaderEOF hooks, and returns "" past TotalRows or when no further row
        /// exists.
        /// </summary>
        protected override string GetNextLine()
        {
            StringBuilder s = new StringBuilder();
            List<string> row = new List<string>();
            if (RowInd < TotalRows)
            {
                if (_reader.Read())
                {
                    // Non-row elements met before the next row are skipped.
                    while (!_reader.EOF && (_reader.ElementType != typeof(Row)))
                        _reader.Read();

                    if (_reader.EOF || _reader.ElementType != typeof(Row))
                    {
                        return s.ToString();
                    }

                    // Moves into the row's children so the loop below walks its cells as siblings.
                    _reader.ReadFirstChild();

                    do
                    {
                        if (_reader.ElementType == typeof(Cell))
                        {
                            Cell c = (Cell)_reader.LoadCurrentElement();
                            string value;
                            //if the content wasn't formatted as a string, its value is stored outside of it (fun!!)
                            //and we have to access it via a different collection of properties. Joy!
                            //WORSE, if we put the text into a text editor that looks like it's stored as a string 
                            //(Libre Offfice - anyway) then that IS the format it uses, and we have to access it
                            //the same fun way--in another collection of properties.
                            if (c.DataType != null && c.DataType == CellValues.SharedString)
                            {
                                // A shared-string cell holds an index into the workbook's shared
                                // string table rather than the text itself.
                                value = workbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().ElementAt(int.Parse(c.CellValue.InnerText)).InnerText;
                            }
                            else
                            {
                                value = c.CellValue == null ? "" : c.CellValue.InnerText;
                            }
                            row.Add(value);
                            s.Append(value);

                            //add the complex delimiter into the Line to help ensure it accurately represents all of the columns
                            s.Append(Util.ComplexDelim);
                        }
                    } while (_reader.ReadNextSibling());

                    // RowInd advances only when a row was actually read.
                    RowInd++;
                }
            }

            return s.ToString();
        }

        /// <summary>
        /// ReadNextRow advances the reader through this hook, so a subclass can continue into
        /// another sheet when the current one ends.
        /// </summary>
        protected virtual bool ReaderRead()
        {
            return _reader.Read();
        }

        protected virtual bool ReaderReadNextSibling()
        {
            return _reader.ReadNextSibling();
        }

        protected virtual bool ReaderEOF()
        {
            return _reader.EOF;
        }

        protected override List<string> GetFileHeaders()
        {
            return _fileHeaders;
        }

        /// <summary>
        /// Resets RowInd to 0 so the TotalRows check passes, then takes the next row from the
        /// reader as the headers; this is the first row only when called before any other read on
        /// the current reader.
        /// </summary>
        protected List<string> ReadFileHeaders()
        {
            RowInd = 0;
            return ReadNextRow();
        }

        public override List<string> GetNextRow()
        {
            return ReadNextRow();
        }

        public List<string> ReadNextRow()
        {
            bool more = false;
            // Cleared for every row, so it stays true only for a row whose flag column says so.
            AddAssembly = false;
            // When the column count is unknown, 150 slots are used, and the range check below
            // drops cells beyond them.
            string[] row = new string[NumCols > 0 ? NumCols : 150];       // set up placeholder array & initialize array values to empty strings
            for (int i = 0; i < row.Length; i++)
                row[i] = "";

            // Array position of the last cell read in the row; the returned list is cut there.
            int maxIndex = -1;

            if (RowInd < TotalRows)
            {
                if (ReaderRead())
                {
                    while (!ReaderEOF() && (_reader.ElementType != typeof(Row)))
                        ReaderRead();

                    if (ReaderEOF() || _reader.ElementType != typeof(Row))
                    {
                        return new List<string>();
                    }

                    _reader.ReadFirstChild();

                    do
                    {
                        if (_reader.ElementType == typeof(Cell))
                        {
                            Cell c = (Cell)_reader.LoadCurrentElement();
                            string value = "";
                            //if the content wasn't formatted as a string, its value is stored outside of it (fun!!)
                            //and we have to access it via a different collection of properties. Joy!
                            //WORSE, if we put the text into a text editor that looks like it's stored as a string 
                            //(Libre Offfice - anyway) then that IS the format it uses, and we have to access it
                            //the same fun way--in another collection of properties.
                            if (c.CellValue == null)
                            {
                                value = "";
                            }
                            else if (c.DataType != null && c.DataType == CellValues.SharedString)
                            {
                                var item = workbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().ElementAt(int.Parse(c.CellValue.InnerText));
                                // Text in a single text element is used directly. When the item
                                // has neither that nor runs, the row is logged with its 1-based
                                // number and the cell stays empty.
                                if (item != null && item.Text != null && item.Text.Text != null)
                                {
                                    value = item.Text.Text;
                                }
                                else if (item != null && item.Elements<Run>().Any())
                                {
                                    // Text with formatted parts is held in runs.
                                    value = item.InnerText;
                                }
                                else
                                {
                                    GUIOutput.Log(form, $"Invalid data in row: {RowInd + 1}", true);
                                }
                            }
                            else
                            {
                                value = c.CellValue.InnerText;
                            }

                            // Cells are placed from the first column of the sheet's used range, as
                            // the preview shows them. For example, with the range starting at A, C5
                            // goes to index 2.
                            maxIndex = GetColIndex(c.CellReference) - FirstCol;
                            // Cells left of FirstCol or beyond the array width are dropped.
                            if (maxIndex > -1 && maxIndex < row.Count())
                            {
                                row[maxIndex] = value;
                                if (value != "")
                                    more = true;
                            }
                        }
                    } while (ReaderReadNextSibling());

                    // Work breakdown values are taken only while the checkbox is on and all three
                    // header-derived indexes fall inside the row; AddAssembly is true when the
                    // flag cell is "A" in either case.
                    if (form.updateWorkBreakdownStructureCheckBox.Checked &&
                        AssemblyDescriptionColumnIndex > -1 && AssemblyDescriptionColumnIndex < row.Length &&
                        NewAssemblyColumnIndex > -1 && NewAssemblyColumnIndex < row.Length &&
                        AorPColumnIndex > -1 && AorPColumnIndex < row.Length)
                    {
                        AssemblyDescription = row[AssemblyDescriptionColumnIndex];
                        NewAssembly = row[NewAssemblyColumnIndex];
                        AddAssembly = row[AorPColumnIndex].ToUpper() == "A" ? true : false;
                    }

                    RowInd++;
                }
            }

            // The list ends at the row's last cell element, empty or not: with FirstCol 1 and
            // cells A, B and C present, 3 entries are returned. A row with no non-empty value, or
            // whose last cell fell outside the array, gives an empty list.
            if (maxIndex >= 0 && maxIndex < row.Count() && more)
            {
                return row.ToList().GetRange(0, maxIndex + 1);
            }

            return new List<string>(1);
        }

        /// <summary>
        /// Gives the 1-based column number of a reference, e.g. "C5" gives 3.
        /// </summary>
        private int GetColIndex(string cr)
        {
            string col = GetColRef(cr);
            return ConvertColNameToNumber(col);
        }
    }
}
