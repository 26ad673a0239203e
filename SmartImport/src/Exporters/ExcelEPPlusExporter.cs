/*
 * Writes query rows into an xlsx workbook through EPPlus, one worksheet at a time, optionally
 * adding a computed weight column placed right after UnitWeight. Init opens the file stream and
 * package. PreSheet adds a sheet and writes the header row. WriteRow fills row RowInd, and
 * PostSheet applies formatting and drops sheets with no data rows. CleanUp saves and closes.
 * DoPreExport and DoPostExport chain these for a single sheet, and a caller can repeat
 * PreSheet/WriteRow/PostSheet for several sheets between Init and CleanUp. The calculated-weight
 * state (_addCalcWeight, _multColumnNames, _weightOrd) is built per sheet in PreSheet and read by
 * WriteRow.
 */
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml.ConditionalFormatting.Contracts;
using OfficeOpenXml.Style;
using OfficeOpenXml;
using SmartImport.Forms;
using System.Collections.Generic;
using System.Drawing;
using System;

namespace SmartImport.Exporters
{
    public class ExcelEPPlusExporter : AbstractExporter
    {

        #region Fields

        /// <summary>
        /// Column letters of the weight multiplier fields, already shifted for the inserted
        /// calculated column; multiplied together in each row's formula.
        /// </summary>
        private List<string> _multColumnNames;
        private string _weightFormula = "";
        /// <summary>
        /// 1-based sheet column that holds the calculated weight formula; set by WriteHeaders.
        /// </summary>
        private int _weightOrd;
        /// <summary>
        /// Set once at least one multiplier column is found; it makes WriteHeaders and WriteRow
        /// insert the extra column after UnitWeight.
        /// </summary>
        private bool _addCalcWeight;

        private FileStream _fileStream;
        private ExcelPackage _epp;
        private string _sheetName;
        private ExcelWorksheet _sheet;

        #endregion

        public ExcelEPPlusExporter(SqlDataReader reader, string file, ImportForm form, int count, string sheetName)
            : base(reader, file, form, count)
        {
            // 1048576 is the row limit of an xlsx worksheet.
            MaxRows = 1048576;
            _sheetName = sheetName;
            FieldNames = FetchFieldNames();
            HeaderTitles = FetcHeaderTitles();            
        }

        public void SetSheetName(string sheetName)
        {
            _sheetName = sheetName;
        }

        public bool PreSheet()
        {
            try
            {
                // Substitutes a fixed text so Worksheets.Add always receives a non-empty name.
                if (string.IsNullOrEmpty(_sheetName))
                    _sheetName = "Missing weight group name";
                _sheet = _epp.Workbook.Worksheets.Add(_sheetName);
                // CalcColumnNames must run before WriteHeaders, because WriteHeaders reads
                // _addCalcWeight to decide whether to insert the calculated column.
                if (Form.expWeightCalcCol.Checked)
                    CalcColumnNames();
                WriteHeaders(_sheet);
                // Row 1 holds headers, so data starts at row 2; callers advance RowInd after each
                // WriteRow.
                RowInd = 2;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Error when trying to export to file {0}.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
                return false;
            }
            return true;
        }

        public bool Init()
        {
            try
            {
                // FileMode.Create truncates an existing file; the package content is written into
                // this stream only when CleanUp calls Save.
                _fileStream = new FileStream(File, FileMode.Create);
                _epp = new ExcelPackage(_fileStream);
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Can't open file {0} for writing.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
                return false;
            }
            return true;
        }

        public override bool DoPreExport()
        {
            if (!Init())
                return false;
            if (!PreSheet())
                return false;
            return true;
        }

        public bool PostSheet()
        {
            try
            {
                if (Form.expNegColor.Checked)
                    SetConditionalFormatting(_sheet);
                SetColumnWidths(_sheet);
                // If the last used row is still within the header rows, no data was written, and
                // the sheet is removed after its formatting has already been applied.
                if (_sheet.Dimension.End.Row <= Form.nudHeaderRows.Value)
                {
                    _epp.Workbook.Worksheets.Delete(_sheetName);  // empty worksheet -> delete
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Error when writing to file {0}.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
                _fileStream.Close();
                return false;
            }
            return true;
        }

        public bool CleanUp()
        {
            try
            {
                if (_epp != null)
                    _epp.Save();
                if (_fileStream != null)
                    _fileStream.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Error when writing to file {0}.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
                return false;
            }
            return true;
        }

        public override bool DoPostExport()
        {
            try
            {
                // Short-circuit: if PostSheet fails, CleanUp and the save are skipped, and
                // PostSheet has already closed the stream itself.
                if (!PostSheet() || !CleanUp())
                    return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Error when writing to file {0}.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
                _fileStream.Close();
                return false;
            }
            return true;
        }

        public override bool WriteRow(List<string> names, List<object> values)
        {
            try
            {
                int col = 1;
                // The value at index i goes to column col. After UnitWeight, one column is skipped
                // for the formula. Example with UnitWeightInd 2: fields 0–2 land in columns 1–3,
                // column 4 holds the formula, and field 3 goes to column 5.
                for (int i = 0; i < names.Count; i++)
                {
                    SetCellValue(i, col++, names[i], values[i]);
                    if (i == UnitWeightInd && _addCalcWeight)
                        col++;
                }
                if (_addCalcWeight)
                    SetWeightFormula(_sheet, MakeWeightFormula());
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Error when writing to file {0}.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
                _fileStream?.Close();
                return false;
            }
            return true;
        }

        private void SetColumnWidths(ExcelWorksheet sheet)
        {
            sheet.Cells[sheet.Dimension.Address].AutoFitColumns();
        }

        /// <summary>
        /// Builds a product of the multiplier cells in the current row. For example, names C and D
        /// at RowInd 5 give "=C5*D5*", and the trailing "*" is then cut off to leave "=C5*D5".
        /// </summary>
        private string MakeWeightFormula()
        {
            string formula = "=";
            foreach (string s in _multColumnNames)
                formula += s + RowInd + "*";
            return formula.Substring(0, formula.Length - 1);
        }

        private void CalcColumnNames()
        {
            _multColumnNames = new List<string>();
            for (int i = 0; i < FieldNames.Count; i++)
            {
                // The calculated weight column stands right after UnitWeight.
                if (IsWeightMultiplier(FieldNames[i]))
                    _multColumnNames.Add(CalcColumnName(UnitWeightInd >= 0 && i > UnitWeightInd ? i + 1 : i));
            }
            if (_multColumnNames.Count > 0)
                _addCalcWeight = true;
        }

        /// <summary>
        /// Converts a 0-based column index to Excel letters in bijective base 26. Example: index 27
        /// gives dividend 28, remainder 1 → "B", then dividend (28-1)/26 = 1, remainder 0 → "A",
        /// giving "AB".
        /// </summary>
        public static string CalcColumnName(int columnIndex)
        {
            int dividend = columnIndex + 1;
            string columnName = string.Empty;
            while (dividend > 0)
            {
                int modulo = (dividend - 1) % 26;
                columnName = Convert.ToChar(65 + modulo) + columnName;
                dividend = ((dividend - modulo) / 26);
            }
            return columnName;
        }

        private void WriteHeaders(ExcelWorksheet sheet)
        {
            bool addUnitWeight = false;
            // Default places the formula column just after the last header; it is overwritten when
            // UnitWeight is found.
            _weightOrd = HeaderTitles.Count + 1;
            int col = 1;
            for (int i = 0; i < HeaderTitles.Count; i++)
            {
                SetColumnFormat(HeaderTitles[i], col, Color.Empty, Color.Empty, sheet);
                sheet.Cells[1, col].Style.Font.Color.SetColor(Color.Black);
                string header = GetHeader(i);
                header = AddUnitToHeader(header);
                sheet.Cells[1, col++].Value = header;
                // Mirrors the column skip in WriteRow, so headers and values stay aligned once the
                // calculated column is inserted.
                if (i == UnitWeightInd && _addCalcWeight)
                {
                    addUnitWeight = true;
                    _weightOrd = col++;
                    AddCalcWeightHeader(1, _weightOrd, sheet);
                }
            }
            if (!addUnitWeight)
                GUIOutput.Log(Form, "UnitWeight not mapped. No calculated weight field added.", true);
        }

        private void AddCalcWeightHeader(int row, int col, ExcelWorksheet sheet)
        {
            // Only the calculated column can get blue text; other columns pass Color.Empty, which
            // leaves their text colour unchanged.
            Color headerColor = (Form.expBlueCalc.Checked) ? Color.Blue : Color.Empty;
            SetColumnFormat(Form.expWeightName.Text, col, headerColor, Color.Empty, sheet);
            sheet.Cells[row, col].Style.Font.Color.SetColor(Color.Black);
            string header = AddUnitToHeader(Form.expWeightName.Text);
            sheet.Cells[row, col].Value = header;
        }

        private void SetConditionalFormatting(ExcelWorksheet sheet)
        {
            // The range runs one row and one column past the used area. Any numeric cell below 0
            // in it gets red text.
            OfficeOpenXml.ExcelAddress exladdress = new OfficeOpenXml.ExcelAddress(sheet.Dimension.Start.Row, sheet.Dimension.Start.Column, sheet.Dimension.End.Row + 1, sheet.Dimension.End.Column + 1);
            IExcelConditionalFormattingLessThan less = sheet.ConditionalFormatting.AddLessThan(exladdress);
            less.Formula = "0";
            less.Style.Font.Color.Color = Color.Red;
        }

        private void SetWeightFormula(ExcelWorksheet sheet, string formula)
        {
            sheet.Cells[RowInd, _weightOrd].Formula = formula;
        }

        private bool IsWeightMultiplier(string s)
        {
            string us = s.ToUpper();
            if (us == "NOOFF" || us == "FACTOR" || us == "LENGTH" || us == "WIDTH" || us == "UNITWEIGHT")
                return true;
            return false;
        }

        /// <summary>
        /// Titles not found in TitleToName, or mapping to non-numeric fields, get no formatting at
        /// all. The calculated column's title is also looked up here, so it is formatted only if it
        /// is mapped.
        /// </summary>
        private void SetColumnFormat(string headerName, int columnInd, Color textColor, Color backgroundColor, ExcelWorksheet sheet)
        {
            if (!TitleToName.ContainsKey(headerName))
            {
                return;
            }
            string fieldName = TitleToName[headerName];
            if (!FormatField.IsNumericField(fieldName))
                return;
            sheet.Column(columnInd).Style.Numberformat.Format = GetNumberFormat(FormatField.NumDecimals(fieldName));
            if (textColor != Color.Empty)
            {
                sheet.Column(columnInd).Style.Font.Color.SetColor(textColor);
            }
            if (backgroundColor != Color.Empty)
            {
                sheet.Column(columnInd).Style.Fill.PatternType = ExcelFillStyle.Solid;
                sheet.Column(columnInd).Style.Fill.BackgroundColor.SetColor(backgroundColor);
            }
        }

        /// <summary>
        /// Builds the Excel number format for a decimal count: 0 → "0", 2 → "0.00".
        /// </summary>
        private string GetNumberFormat(int numDec)
        {
            System.Text.StringBuilder format = new System.Text.StringBuilder("0");
            if (numDec > 0)
                format.Append(".");
            for (int i = 0; i < numDec; i++) format.Append("0");
            return format.ToString();
        }

        /// <summary>
        /// Numeric field names are stored as doubles so Excel treats them as numbers. Values that
        /// fail to parse are kept as text, and the dates and all other fields are written as their
        /// string form.
        /// </summary>
        private void SetCellValue(int i, int j, string name, object ovalue)
        {
            string value = ovalue.ToString();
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
                    if (double.TryParse(value, out number))
                        _sheet.Cells[RowInd, j].Value = number;
                    else
                        _sheet.Cells[RowInd, j].Value = value;
                    break;
                case "RegDate":
                case "EditDate":
                    _sheet.Cells[RowInd, j].Value = value;
                    break;
                default:
                    _sheet.Cells[RowInd, j].Value = value;
                    break;
            }
        }

    }
}
