/*
 * Reads an .xls worksheet with NPOI's HSSF model and returns its data rows as lists of cell text.
 * It derives from ExcelReader, whose constructor runs first and loads the same sheet through
 * Excel. This class then collects the NPOI rows after the headers and overrides only GetNextRow,
 * so GetNextLine and GetFileHeaders still read the base's array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;         //for HSSF (Excel)
using NPOI.XSSF.UserModel;         //for XSSF (Excel)
using NPOI.SS.UserModel;
using SmartImport.Forms;

namespace SmartImport.Readers
{
    class NPOIExcelReader : ExcelReader
    {
        /// <summary>
        /// Sheet row number of the first data row, just past the header rows.
        /// </summary>
        protected int FirstRow;
        /// <summary>
        /// Consecutive data rows from FirstRow; once construction ends, RowInd indexes into this
        /// list.
        /// </summary>
        protected List<IRow> Rows;

        public NPOIExcelReader(string _file, ImportForm _form, string _DBTable, FormatError _ferror) : base(_file, _form, _DBTable, _ferror)
        {
            Rows = new List<IRow>();
            IWorkbook wb = null;
            // The stream is opened read-only with read sharing and is closed once the workbook has
            // been loaded.
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                wb = new HSSFWorkbook(fs);
            }

            SheetName = form.listWorksheet.Text;
            var sheet = wb.GetSheet(SheetName);
            FirstRow = sheet.FirstRowNum + (int)form.nudHeaderRows.Value;

            RowInd = FirstRow;
            var row = sheet.GetRow(RowInd);
            // Collection stops at the first missing row. For example, with FirstRowNum 0, one
            // header row, rows 1 to 5 present and row 6 missing, rows 1 to 5 are kept and NumRows
            // is 5.
            while (RowInd <= sheet.LastRowNum && row != null)
            {
                Rows.Add(row);
                row = sheet.GetRow(++RowInd);
            }

            NumRows = RowInd - FirstRow;    // # of data rows
            TotalRows = NumRows + (int)form.nudHeaderRows.Value;
            // RowInd restarts at 0 as a position in Rows.
            RowInd = 0;
        }

        /// <summary>
        /// Repeats form.sTabKey num times, e.g. 3 gives three copies.
        /// </summary>
        private string GetDelims(int num)
        {
            string r = "";
            for (var i = 0; i < num; i++)
                r += form.sTabKey;
            return r;
        }

        public override List<string> GetNextRow()
        {
            string s;
            var list = new List<string>();
            if (RowInd < Rows.Count)
            {
                // Only cells that exist are listed, so empty strings are added for any missing
                // cells before each one to keep the columns in place.
                foreach (var cell in Rows[RowInd].Cells)
                {
                    switch (cell.CellType)
                    {
                        case CellType.Unknown:
                            s = cell.StringCellValue;
                            break;
                        case CellType.Numeric:
                            var d = cell.NumericCellValue;
                            s = d.ToString();
                            break;
                        case CellType.String:
                            s = cell.StringCellValue;
                            break;
                        case CellType.Formula:
                            switch (cell.CachedFormulaResultType)
                            {
                                case CellType.Numeric:
                                    s = cell.NumericCellValue.ToString();
                                    break;
                                case CellType.String:
                                    s = cell.StringCellValue;
                                    break;
                                case CellType.Boolean:
                                    s = cell.BooleanCellValue.ToString();
                                    break;
                                default:
                                    s = "";
                                    break;
                            }
                            break;
                        case CellType.Boolean:
                            s = cell.BooleanCellValue.ToString();
                            break;
                        // Blank and error cells come back as empty strings.
                        case CellType.Blank:
                        case CellType.Error:
                            s = "";
                            break;
                        default:
                            s = "";
                            break;
                    }
                    // ColumnIndex is 0-based, so a cell at index 3 that follows only a cell at
                    // index 0 first adds two empty strings.
                    while (list.Count < cell.ColumnIndex)
                        list.Add("");
                    list.Add(s);
                }
                RowInd++;
            }
            // Past the last collected row an empty list is returned.
            return list;
        }
    }
}
