/*
 * Reads one worksheet of an Excel workbook through Excel automation and returns it row by row. The
 * constructor starts Excel, opens the file read-only, picks the sheet named in the form's
 * worksheet list, measures its used range, and then skips the form's header-row count by calling
 * GetNextRow. GetNextLine and GetNextRow share the RowInd cursor, and each call uses up one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using SmartImport.Readers;
using SmartImport.Forms;

namespace SmartImport
{
	/// <summary>
	/// Reads from Excel through the Excel application
	/// </summary>
	class NewExcelReader : ExcelReader
	{
        DataTable data;

		Excel.Range xlRange;
		int col_count;

        private Excel.Worksheet xlWorksheet; //Worksheet object to read from
        private Excel.Application xlApp;
        private Excel.Workbook xlWorkbook;

        //data table methods
        private void fill_table() {
            data = new DataTable();
            //Start table by setting up headers
            for (int i = 1; i <= col_count; i++)
            {
                // Columns are named "1" to col_count to match the 1-based Excel column index, so
                // row[j.ToString()] addresses column j.
                DataColumn header = new DataColumn(i.ToString(), System.Type.GetType("System.String"));
                data.Columns.Add(header);
            }

            //Fill rows
            for (int i = (int)form.nudHeaderRows.Value + 1; i < TotalRows; i++)
            {
                    DataRow row = data.NewRow();
                    for (int j = 1; j <= col_count; j++)
                        {

                            // This reads xlWorksheet.Cells, which uses sheet coordinates rather
                            // than offsets into the used range.
                            xlRange = xlWorksheet.Cells[i, j];
                            // Text is the cell's displayed, formatted text, unlike the Value2 read
                            // by GetNextLine and GetNextRow, so numbers and dates can come out
                            // differently here.
                            string data_point = xlRange.Text.ToString();
                            row[j.ToString()] = data_point;
                        }
                data.Rows.Add(row);
            }

        }

        protected string GetNextLineDatatable() {
            string line = "";
            // Past the last table row this returns an empty string and leaves RowInd unchanged.
            if (RowInd < num_rows)
            {
                DataRow row = data.Rows[RowInd];
                for (int i = 0; i < col_count; i++)
                {
                    object currentcell = row.ItemArray[i];
                    if (currentcell != null)
                    {
                        line += currentcell.ToString();
                    }
                    else
                        line += "";

                    // The separator follows every column, including the last, so cells "A", null
                    // and 5 give "A", sep, sep, "5", sep.
                    line += form.sTabKey;
                }
                RowInd++;
            }
            return line;
        }

        public NewExcelReader(string _file, ImportForm _form, string _DBTable, FormatError _ferror) : base(_file, _form, _DBTable, _ferror) {
            
            xlApp = new Excel.Application();
            // The second argument, 2, is UpdateLinks, and the third, true, opens the workbook
            // read-only. All other optional arguments are left as Missing.
            xlWorkbook = xlApp.Workbooks.Open(file,2, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            
            var currworksheet = form.listWorksheet.Text.ToString();
            
            // The sheet is looked up by the name currently shown in the form's worksheet list.
            xlWorksheet = xlWorkbook.Sheets[currworksheet]; //Worksheet object to read from
            Object misValue = System.Reflection.Missing.Value;
            ((Excel._Workbook)xlWorkbook).SaveAs(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xml"), Excel.XlFileFormat.xlXMLSpreadsheet, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlNoChange,
misValue, misValue, misValue, misValue, misValue);
            
            // Later Cells[RowInd, j] lookups are relative to this range's top-left cell, so if the
            // data starts at C3, row 1 column 1 is C3.
            xlRange = xlWorksheet.UsedRange;
            TotalRows = xlRange.Rows.Count;
            
            // For example, 101 used rows with 1 header row give NumRows 100.
            NumRows = TotalRows - (int)form.nudHeaderRows.Value;
            
            col_count = xlRange.Columns.Count;

            // Excel row and column indices start at 1.
            RowInd = 1;
            //Past header rows
            for (int j = 0; j < form.nudHeaderRows.Value; j++)
            {
                // Each call advances RowInd past one header row, and the returned values are
                // discarded.
                GetNextRow();
            }
        }

        /// <summary>
        /// The workbook stays open while rows are read; closing the reader closes it and quits
        /// Excel.
        /// </summary>
        public override void Close()
        {
            // Passing false closes the workbook without saving changes.
            xlWorkbook.Close(false);
            xlApp.Quit();
        }

        /// <summary>
        /// Return the next row as a tabbed list
        /// </summary>
        /// <returns></returns>
        protected override string GetNextLine() { 
            string line = "";
            if (RowInd <= xlRange.Rows.Count) {
                    for (int j = 1; j <= col_count; j++)
                    {
                        // Value2 is the raw cell value without formatting, so dates arrive as
                        // serial numbers.
                        var currentcell = xlRange.Cells[RowInd, j].Value2;
                        if (currentcell != null)
                        {
                            line += currentcell.ToString();
                        }
                        else
                            line += "";

                        line += form.sTabKey;
                    }
                RowInd++;
            }
            return line;
        }

        /// <summary>
        /// Get the next row from the file, in the same order as the headers.
        /// </summary>
        /// <returns></returns>
        public override List<string> GetNextRow() {
            List<string> row = new List<string>(col_count);
            // Once every row has been read, this returns an empty list rather than null, so
            // callers see Count 0.
            if (RowInd <= xlRange.Rows.Count)
            {
                    for (int j = 1; j <= col_count; j++)
                    {
                        object currobject = xlRange.Cells[RowInd, j].Value2; //Convert any null objects to empty strings
                        if(currobject != null)
                            row.Add(currobject.ToString());
                        else
                            row.Add("");
                    }
                RowInd += 1;
            }
            return row;
        }
    }
}
