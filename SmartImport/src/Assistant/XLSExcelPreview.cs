/*
 * Opens an .xls workbook read-only through Excel automation, lists its sheet names, and builds a
 * preview of one sheet as a DataTable with string columns. The constructor sets HeaderRow to 1 and
 * calls SAW_ReadSheetsInfo. That method starts Excel in the shared static xlApp and opens the file
 * into xlWorkbook. ReadHeadersAndSheet later reads the chosen sheet from that same xlWorkbook, so
 * it depends on the constructor having opened it first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using Application = Microsoft.Office.Interop.Excel.Application;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SmartImport.Assistant
{
    public class XlsExcelPreview : ExcelPreview
    {
        private Workbook xlWorkbook;

        /// <summary>
        /// Static, so every preview instance shares and replaces the same application reference;
        /// a new preview quits the application of the one before.
        /// </summary>
        public static Application xlApp;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        private string _FilePath = "D:\\Tutorial.xls";
        public XlsExcelPreview(string file)
        {
            this.FilePath = file; HeaderRow = 1;
            SAW_ReadSheetsInfo();
        }

        /// <summary>
        /// Read sheet names
        /// </summary>
        private void SAW_ReadSheetsInfo()
        {
            try
            {
                xlApp?.Quit();
                xlApp = new Application();
            }
            catch (Exception)
            {
                // If Excel cannot start, the method returns after this message with xlWorkbook
                // unset and Sheets not filled.
                MessageBox.Show("Error when trying to open Excel file." + Environment.NewLine + "Excel not installed?", "Excel error");
                return;
            }

            Workbooks wkbs = xlApp.Workbooks;
            // The two extra arguments are UpdateLinks false and ReadOnly true, so links are not
            // refreshed and the file is opened read-only.
            xlWorkbook = wkbs.Open(FilePath, false, true);
            var sheets = xlWorkbook.Sheets;

            Sheets = new List<string>(sheets.Count);

            for (int s = 1; s <= sheets.Count; s++)
            {
                var ws = (Worksheet)xlWorkbook.Sheets[s];
                Sheets.Add(ws.Name);
            }
        }


        /// <summary>
        /// Read headers and preview
        /// </summary>
        private void FillTable(int maxRows, string sheetName)
        {
            // The old table is emptied in place before a new one replaces it; if sheetName matches
            // no sheet, ExcelSheet stays this emptied table and Columns keeps its previous list.
            ExcelSheet.Clear();
            ExcelSheet.Columns.Clear();

            Worksheet ws = null;
            foreach (Worksheet work in xlWorkbook.Sheets)
            {
                if (work.Name == sheetName)
                {
                    ws = work;
                }
            }

            if (ws != null)
            {
                var range = ws.UsedRange;

                ExcelSheet = new DataTable();

                var ws_columns = range.Columns;
                var ws_rows = range.Rows;

                int colCount = ws_columns.Count;
                int rowCount = ws_rows.Count;

                Columns = new List<string>(colCount);

                // Columns
                for (int i = 1; i <= colCount; i++)
                {
                    string headerStr = "";

                    // Indices are relative to the used range's top-left cell, so HeaderRow 1 is
                    // the first used row, not necessarily sheet row 1; Value2 gives the raw value
                    // without number formatting.
                    dynamic headerValue = ((dynamic)range[HeaderRow, i]).Value2;
                    if (headerValue != null)
                    {
                        headerStr = MakeHeader(headerValue.ToString(), ExcelSheet.Columns);
                    }

                    // A blank header cell stays an empty string here without passing through
                    // MakeHeader, while the DataTable gives that column a default name such as
                    // Column1, so the two names can differ.
                    Columns.Add(headerStr);
                    DataColumn column = new DataColumn(headerStr, Type.GetType("System.String"));
                    ExcelSheet.Columns.Add(column);
                }

                // Rows
                for (int j = HeaderRow + 1; j <= Math.Min(maxRows, rowCount); j++)
                {
                    // Rows run from HeaderRow + 1 to min(maxRows, rowCount): with maxRows 25 and
                    // HeaderRow 1, a 100-row used range yields rows 2 to 25, that is 24 data rows.
                    DataRow dr = ExcelSheet.NewRow();
                    for (int i = 1; i <= colCount; i++)
                    {

                        Range cell = (Range)ws.UsedRange.Cells[j, i];

                        // Text is the cell as Excel displays it, so formatted numbers and dates
                        // keep their on-screen form.
                        string rttt = cell.Text.ToString();

                        dr[i - 1] = rttt;

                    }

                    ExcelSheet.Rows.Add(dr);

                }
            }
        }


        /// <summary>
        /// Returns s unchanged when unused; otherwise appends its digits plus one, or "1" when it
        /// has none, repeating until the name is unused. "Name" becomes "Name1", "Col2" becomes "Col23".
        /// </summary>
        private string MakeHeader(string s, DataColumnCollection dc)
        {
            if (!dc.Contains(s))
            {
                return s;
            }
            else
            {
                string tempNumber = "";
                for (int i = 0; i < s.Length; i++)
                {
                    if (Char.IsDigit(s[i]))
                        tempNumber += s[i];
                }

                // Digits are gathered from anywhere in the name: "A1B2" gives 12, so the next try
                // is "A1B213"; if that name also exists, the recursion repeats.
                tempNumber = tempNumber == "" ? "1" : (Int32.Parse(tempNumber) + 1).ToString();

                return MakeHeader(String.Format("{0}{1}", s, tempNumber), dc);
            }
        }



        public void RearrangeTables(int index, int headerrow)
        {
        }

        public override void ReadHeadersAndSheet(string sheetName)
        {
            FillTable(25, sheetName);

        }


    }
}
