// Stand-in for Excel COM automation: a sheet held by NPOI.
using System;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal ISheet Sheet { get; }

        internal Worksheet(ISheet sheet)
        {
            Sheet = sheet;
        }

        public string Name
        {
            get { return Sheet.SheetName; }
        }

        /// <summary>
        /// All cells of the sheet, from A1.
        /// </summary>
        public Range Cells
        {
            get { return new CellRange(Sheet, 0, 0, Sheet.LastRowNum + 1, 16384); }
        }

        /// <summary>
        /// From the first to the last row and column that hold a value; A1 on an empty sheet.
        /// </summary>
        public Range UsedRange
        {
            get
            {
                int top = int.MaxValue, left = int.MaxValue, bottom = -1, right = -1;
                for (int r = Sheet.FirstRowNum; r <= Sheet.LastRowNum; r++)
                {
                    IRow row = Sheet.GetRow(r);
                    if (row == null) continue;
                    foreach (ICell cell in row.Cells)
                    {
                        if (cell.CellType == CellType.Blank) continue;
                        top = Math.Min(top, r);
                        bottom = Math.Max(bottom, r);
                        left = Math.Min(left, cell.ColumnIndex);
                        right = Math.Max(right, cell.ColumnIndex);
                    }
                }
                if (bottom < 0)
                    return new CellRange(Sheet, 0, 0, 1, 1);
                return new CellRange(Sheet, top, left, bottom - top + 1, right - left + 1);
            }
        }
    }
}
