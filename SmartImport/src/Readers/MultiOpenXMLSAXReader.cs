/*
 * Reads every sheet of a workbook in turn as one stream of rows, reusing OpenXMLSAXReader's row
 * parsing. The constructor sums the sheets' row counts and creates one OpenXmlReader per sheet.
 * NextReader then makes the first one current, reading its header row and skipping its remaining
 * header rows. The overridden ReaderRead, ReaderEOF and GetNextRow move on to the next sheet's
 * reader when the current one runs out.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using SmartImport.Forms;

namespace SmartImport.Readers
{
    class MultiOpenXMLSAXReader : OpenXMLSAXReader
    {
        private List<OpenXmlReader> _readers;
        /// <summary>
        /// Position of the next reader to switch to, not of the current one.
        /// </summary>
        private int _readerIndex;

        public MultiOpenXMLSAXReader(string _file, ImportForm _form, string _DBTable, FormatError _ferror)
        {
            Init(_file, _form, _DBTable, _ferror);
            _doc = SpreadsheetDocument.Open(Util.GetFileStream(file), false);

            workbookPart = _doc.WorkbookPart;

            var sheets = workbookPart.Workbook.Descendants<Sheet>();

            TotalRows = 0;
            NumRows = 0;
            _readers = new List<OpenXmlReader>();
            foreach (var sheet in sheets)
            {
                _sheet = (WorksheetPart)_doc.WorkbookPart.GetPartById(sheet.Id);
                int numRows, numCols;
                GetDimension(_sheet, out numRows, out numCols, out _);
                TotalRows += numRows;
                OpenXmlReader _reader = OpenXmlReader.Create(_sheet);
                _readers.Add(_reader);
            }
            // Header rows are removed once per sheet: three sheets of 10 rows with 1 header row
            // give 27 data rows.
            NumRows = TotalRows - (sheets.Count() * (int)form.nudHeaderRows.Value);

            _readerIndex = 0;
            if (_readers.Count > 0)
            {
                NextReader();
            }

        }

        /// <summary>
        /// ReadFileHeaders has already consumed the first header row, so only the header count
        /// minus one further rows are skipped; RowInd is then set to the header count as in the
        /// base constructor.
        /// </summary>
        private void IgnoreHeaders(OpenXmlReader reader)
        {
            int i = 1;
            while (i < (int)form.nudHeaderRows.Value)
            {
                while (reader.Read())
                {
                    if (reader.ElementType == typeof(Row))
                    {
                        reader.LoadCurrentElement();
                        break;
                    }
                }
                i++;
            }
            RowInd = (int)form.nudHeaderRows.Value;
        }

        /// <summary>
        /// When the current reader is at its end and more remain, the next sheet becomes current,
        /// which also reads its headers, and that reader's end state is reported instead.
        /// </summary>
        protected override bool ReaderEOF()
        {
            if (!_reader.EOF)
            {
                return false;
            }
            if (_readerIndex >= _readers.Count)
            {
                return true;
            }
            NextReader();
            return _reader.EOF;
        }

        protected override bool ReaderRead()
        {
            if (_reader.Read())
            {
                return true;
            }
            if (_readerIndex >= _readers.Count)
            {
                return false;
            }
            NextReader();
            return _reader.Read();
        }

        public override List<string> GetNextRow()
        {
            List<string> row = base.GetNextRow();
            // An empty row, whether from the end of a sheet or a row with no values, moves on to
            // the next sheet while any remain.
            while (row == null || (!row.Any() && _readerIndex < _readers.Count))
            {
                NextReader();
                row = base.GetNextRow();
            }
            return row;
        }

        private OpenXmlReader NextReader()
        {
            if (_readerIndex >= _readers.Count)
                return null;

            _reader = _readers[_readerIndex++];
            if (form.nudHeaderRows.Value > 0)
            {
                _fileHeaders = ReadFileHeaders();
            }
            IgnoreHeaders(_reader);
            return _reader;
        }
    }
}
