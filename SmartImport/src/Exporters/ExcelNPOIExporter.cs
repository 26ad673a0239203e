/*
 * Writes the export as a legacy .xls workbook through NPOI's HSSF model, opening the target file
 * up front and filling the workbook in memory. DoPreExport creates the file stream, the workbook,
 * one sheet and the header row. WriteRow turns each record's name and value lists into one sheet
 * row at RowInd. DoPostExport serialises the workbook into the already open stream and closes it.
 * The stream opened in DoPreExport stays open for the whole export, and WriteRow and DoPostExport
 * both depend on the objects that DoPreExport creates.
 */
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using SmartImport.Forms;
using System.Collections.Generic;
using System;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace SmartImport.Exporters
{
    public class ExcelNPOIExporter : AbstractExporter
    {
        public ExcelNPOIExporter(SqlDataReader _reader, string _file, ImportForm _form, int _count)
            : base(_reader, _file, _form, _count)
        {
            // 65536 is the row limit of one sheet in the .xls format.
            MaxRows = 65536;
        }

        public override bool DoPreExport()
        {
            try
            {
                // The file is created before the workbook, so a path that cannot be written fails
                // here, before any row is produced.
                FileData = new FileStream(File, FileMode.Create);
                WorkBook = new HSSFWorkbook();
                Sheet = WorkBook.CreateSheet(Util.ProgramName + " Export");
                WriteHeaders(Sheet);
                // Row 0 holds the header, so data starts at row 1.
                RowInd = 1;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Can't open file {0} for writing.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
                return false;
            }
            return true;
        }

        public override bool DoPostExport()
        {
            try
            {
                WorkBook.Write(FileData);
                FileData.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("ExcelNPOIExporter: Error when writing to file {0}.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
                // The stream is closed even after a failed write so the file handle is released.
                FileData.Close();
                return false;
            }
            return true;
        }

        public override bool WriteRow(List<string> names,List<object> values)
        {
            try
            {
                // Errors are shown per row and swallowed, and true is returned either way, so one
                // bad record does not stop the export.
                IRow row = Sheet.CreateRow(RowInd);
                for(int i=0;i<names.Count;i++)
                {
                    SetCellValue(row,i,names[i],values[i]);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("ExcelNPOIExporter: Error when writing row to file{0}.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
            }
            return true;
        }

        private void SetCellValue(IRow row, int i, string name, object ovalue)
        {
            string value = ovalue.ToString();
            // The field name passed in for this column picks the cell type. The listed measurement
            // fields become numeric cells, while the two date fields and all other fields become
            // text.
            switch (name)
            {
                case "NoOff":
                case "Width":
                case "Factor":
                case "Length":
                case "Weight":
                case "UnitWeight":
                case "VCG":
                case "LCG":
                case "TCG":
                case "VCG_min":
                case "VCG_max":
                case "LCG_min":
                case "LCG_max":
                case "TCG_min":
                case "TCG_max":
                    double number;
                    // TryParse sets number to 0 when parsing fails, so an unparseable value is
                    // written here as 0.
                    if (double.TryParse(value, out number))
                        row.CreateCell(i).SetCellValue(number);
                    else
                        row.CreateCell(i).SetCellValue(number);
                    break;
                case "RegDate":
                case "EditDate":
                    DateTime date;
                    // Both branches store the original text, so a date field is written as text
                    // whether or not it parses.
                    if (DateTime.TryParse(value, out date))
                    {
                        row.CreateCell(i,CellType.String).SetCellValue(value);
                    }
                    else
                        row.CreateCell(i, CellType.String).SetCellValue(value);
                    break;
                default:
                    row.CreateCell(i).SetCellValue(value);
                    break;
            }
        }

        private void WriteHeaders(ISheet sheet)
        {
            IRow titleRow = sheet.CreateRow(0);
            for (int i = 0; i < HeaderTitles.Count; i++)
            {
                string header = GetHeader(i);
                header = AddUnitToHeader(header);
                titleRow.CreateCell(i).SetCellValue(header);
            }
        }

        #region Fields
        private FileStream FileData;
        private HSSFWorkbook WorkBook;
        private ISheet Sheet;
        #endregion
    }
}
