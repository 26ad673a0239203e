// Stand-in for Excel COM automation: a rectangle of cells of a sheet held by NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Reads and writes a rectangle of an NPOI sheet, given by its 0-based top-left row and column
    /// and its size. Rows, Columns and Cells differ only in what Count counts.
    /// </summary>
    public class CellRange : Range
    {
        private enum Counting { Cells, Rows, Columns }

        private readonly ISheet _sheet;
        private readonly int _top, _left, _rows, _columns;
        private readonly Counting _counting;

        internal CellRange(ISheet sheet, int top, int left, int rows, int columns)
            : this(sheet, top, left, rows, columns, Counting.Cells)
        {
        }

        private CellRange(ISheet sheet, int top, int left, int rows, int columns, Counting counting)
        {
            _sheet = sheet;
            _top = top;
            _left = left;
            _rows = rows;
            _columns = columns;
            _counting = counting;
        }

        public Range Cells
        {
            get { return new CellRange(_sheet, _top, _left, _rows, _columns); }
        }

        public Range Rows
        {
            get { return new CellRange(_sheet, _top, _left, _rows, _columns, Counting.Rows); }
        }

        public Range Columns
        {
            get { return new CellRange(_sheet, _top, _left, _rows, _columns, Counting.Columns); }
        }

        public int Count
        {
            get { return _counting == Counting.Rows ? _rows : _counting == Counting.Columns ? _columns : _rows * _columns; }
        }

        /// <summary>
        /// The cell at a 1-based row and column from the range's top left corner.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return new CellRange(_sheet, _top + Convert.ToInt32(RowIndex) - 1, _left + Convert.ToInt32(ColumnIndex) - 1, 1, 1); }
            set { ((CellRange)this[RowIndex, ColumnIndex]).set_Value(Missing.Value, value); }
        }

        public Range get_Resize(object RowSize, object ColumnSize)
        {
            return new CellRange(_sheet, _top, _left,
                RowSize == null || RowSize == Missing.Value ? _rows : Convert.ToInt32(RowSize),
                ColumnSize == null || ColumnSize == Missing.Value ? _columns : Convert.ToInt32(ColumnSize));
        }

        /// <summary>
        /// The top left cell as the sheet shows it.
        /// </summary>
        public object Text
        {
            get
            {
                // Only the top-left cell is read here, unlike Excel, which gives null when the
                // cells of a larger range show different text.
                ICell cell = Cell(_top, _left);
                if (cell == null) return "";
                IFormulaEvaluator evaluator = _sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
                return new DataFormatter().FormatCellValue(cell, evaluator);
            }
        }

        public object Value
        {
            get { return Values(true); }
        }

        public dynamic Value2
        {
            get { return Values(false); }
        }

        public object get_Value(object RangeValueDataType)
        {
            // The argument is ignored here, unlike in Excel.
            return Value;
        }

        /// <summary>
        /// Writes the value into every cell of the range.
        /// </summary>
        public void set_Value(object RangeValueDataType, object p1)
        {
            // One value goes into all cells; unlike Excel, this stub does not spread a
            // two-dimensional array over the range.
            for (int r = _top; r < _top + _rows; r++)
            {
                IRow row = _sheet.GetRow(r) ?? _sheet.CreateRow(r);
                for (int c = _left; c < _left + _columns; c++)
                {
                    ICell cell = row.GetCell(c) ?? row.CreateCell(c);
                    if (p1 == null) cell.SetCellType(CellType.Blank);
                    else if (p1 is DateTime date) cell.SetCellValue(date);
                    else if (p1 is bool flag) cell.SetCellValue(flag);
                    else if (p1 is string text) cell.SetCellValue(text);
                    else cell.SetCellValue(Convert.ToDouble(p1));
                }
            }
        }

        public IEnumerator GetEnumerator()
        {
            List<Range> cells = new List<Range>();
            for (int r = 1; r <= _rows; r++)
                for (int c = 1; c <= _columns; c++)
                    cells.Add(this[r, c]);
            return cells.GetEnumerator();
        }

        private ICell Cell(int row, int column)
        {
            return _sheet.GetRow(row)?.GetCell(column);
        }

        private object Values(bool dates)
        {
            // Formulas are worked out as Excel does on opening (a file written without Excel holds
            // no results).
            IFormulaEvaluator evaluator = _sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
            if (_rows == 1 && _columns == 1)
                return CellValue(Cell(_top, _left), dates, evaluator);
            object[,] values = (object[,])Array.CreateInstance(typeof(object), new[] { _rows, _columns }, new[] { 1, 1 });
            for (int r = 0; r < _rows; r++)
                for (int c = 0; c < _columns; c++)
                    values[r + 1, c + 1] = CellValue(Cell(_top + r, _left + c), dates, evaluator);
            return values;
        }

        private static object CellValue(ICell cell, bool dates, IFormulaEvaluator evaluator)
        {
            if (cell == null) return null;
            CellType type = cell.CellType == CellType.Formula ? evaluator.EvaluateFormulaCell(cell) : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    if (dates && DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Error:
                    // An error cell gives NPOI's error code, not the error value that Excel
                    // returns through COM.
                    return (int)cell.ErrorCellValue;
                default:
                    return null;
            }
        }
    }
}
