/*
 * Loads the chosen worksheet through the Excel application into an in-memory array, then serves
 * rows and header text from that array. The constructor opens the workbook read-only, copies the
 * used range into ar, and quits Excel before any row is read. After that, GetNextLine,
 * GetFileHeaders and GetNextRow only walk ar using RowInd. Column positions for the description
 * and "AORP" columns are found from the first row at construction, and GetNextRow uses them to
 * pick values out of each data row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using P = System.Diagnostics;
using Excel = Microsoft.Office.Interop.Excel;
using SmartImport.Forms;

namespace SmartImport.Readers
{
    /**
     * Reader for Excel files via the Excel app.
     * */
    unsafe class ExcelReader : DataReader
    {
        [DllImport("user32.dll", SetLastError = true)]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        /// <summary>
        /// Finds the process that owns the given window handle and ends it only when it is a
        /// running process named EXCEL; any error is shown in a message box rather than thrown.
        /// </summary>
        private static void Kill(int hwnd)
        {
            uint pid;
            GetWindowThreadProcessId((IntPtr)hwnd, out pid);
            P.Process p = null;
            try
            {
                p = P.Process.GetProcessById((int)pid);
                if (p != null && p.ProcessName.ToUpper() == "EXCEL" && !p.HasExited)
                {
                    p.Kill();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + Environment.NewLine + e.StackTrace, "ExcelReader.Kill");
            }
        }

        protected int RowInd;
        protected string SheetName;
        protected int NumCols;
        /// <summary>
        /// Values of the used range, indexed from 1 in both dimensions; row 1 is the first row of
        /// the used range.
        /// </summary>
        protected object[,] ar;
        protected int TotalRows;

        public ExcelReader(string _file, ImportForm _form, string _DBTable, FormatError _ferror) : base(_file, _form, _DBTable, _ferror)
        {
            Excel.Application excelApp = new Excel.Application();
            Excel.Workbook wb = excelApp.Workbooks.Open(file, 2, true, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            SheetName = form.listWorksheet.Text;
            var sheets = excelApp.Worksheets;
            var workSheet = wb.Sheets[SheetName];
            Excel.Range range = workSheet.UsedRange;
            TotalRows = range.Rows.Count;
            // Data rows exclude the header rows chosen on the form, e.g. 12 used rows with 2
            // header rows gives 10.
            NumRows = TotalRows - (int)form.nudHeaderRows.Value;
            NumCols = range.Columns.Count;

            // The values are copied out before the workbook closes and Excel quits, so later reads
            // need no Excel instance.
            ar = (object[,])range.Value;
            wb.Close(false);

            excelApp.Quit();
            // With 2 header rows, reading starts at row 3 of ar.
            RowInd = 1 + (int)form.nudHeaderRows.Value;

            // Positions are 1-based to match ar and are read from row 1 whatever the header count:
            // text starting with DESC marks the description column, text equal to AORP marks the
            // new-assembly column.
            for (int i = 1; i <= NumCols; i++)
            {
                string s = ar[1, i]?.ToString() ?? "";
                if (!string.IsNullOrEmpty(s))
                {
                    s = s.ToUpper();
                    if (s.StartsWith("DESC"))
                    {
                        AssemblyDescriptionColumnIndex = i;
                    }
                    else
                    {
                        if (s == "AORP")
                        {
                            NewAssemblyColumnIndex = i;
                        }
                    }
                }
            }
        }

        protected override string GetNextLine()
        {
            string s;
            string all = "", ret = "";
            if (RowInd <= TotalRows)
            {
                // Each cell is followed by Util.ComplexDelim, so a row of three cells gives three
                // delimiters even when the cells are empty.
                for (int i = 1; i <= NumCols; i++)
                {
                    s = (ar[RowInd, i]?.ToString() ?? "");
                    all += s;
                    ret += s;
                    ret += Util.ComplexDelim;
                }
                RowInd++;
            }
            // all holds the cell text without delimiters, so a row of only empty cells, or a call
            // past the last row, returns "" rather than a string of delimiters.
            if (all == "")
                return "";

            return ret;
        }

        protected override List<string> GetFileHeaders()
        {
            // Row 1 of ar is taken as the header row, and it is returned only when at least one
            // cell has text.
            if (TotalRows < 1 || form.nudHeaderRows.Value < 1)
            {
                return new List<string>(1);
            }

            bool more = false;
            List<string> hdrs = new List<string>(NumCols);
            for (int i = 1; i <= NumCols; i++)
            {
                string s = ar[1, i]?.ToString() ?? "";
                hdrs.Add(s);
                if (s != "")
                {
                    more = true;
                }
            }
            if (more)
                return hdrs;

            return new List<string>(1);
        }

        /// <summary>
        /// Returns the cells of the current row. A row with all cells empty gives an empty list, and
        /// the row index still moves on.
        /// </summary>
        public override List<string> GetNextRow()
        {
            string s;
            var list = new List<string>(NumCols);
            bool more = false;

            if (RowInd <= TotalRows)
            {
                for (int i = 1; i <= NumCols; i++)
                {
                    s = (ar[RowInd, i]?.ToString() ?? "");
                    list.Add(s);
                    if (s != "")
                        more = true;
                    // Assembly values come only from non-empty cells while the work breakdown
                    // checkbox is on, so an empty cell leaves the previous row's value in place.
                    if (s != "" && form.updateWorkBreakdownStructureCheckBox.Checked)
                    {
                        if (i == AssemblyDescriptionColumnIndex)
                        {
                            AssemblyDescription = s;
                        }
                        else
                        {
                            if (i == NewAssemblyColumnIndex)
                            {
                                NewAssembly = s;
                            }
                        }
                    }
                }
                RowInd++;
            }
            if (more)
                return list;

            return new List<string>(1);
        }
    }
}
