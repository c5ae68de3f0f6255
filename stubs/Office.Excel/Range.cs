// Stand-in for Microsoft.Office.Interop.Excel (Range, Font, Interior): a block of cells of an in-memory
// NPOI sheet. Values, text, merges, column widths and row heights are real; fonts, alignment, wrapping and
// borders are kept and ignored. As with the interop assembly, Cells[r, c] gives a dynamic value.
using System;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        internal readonly _Worksheet Sheet;
        internal readonly int R1, C1, R2, C2;
        // 0: cells, 1: rows, 2: columns (what a single index and Count mean)
        private readonly int _kind;

        internal Range(_Worksheet sheet, int r1, int c1, int r2, int c2, int kind)
        {
            // Excel reports a cell outside the sheet as a COMException; this stub throws
            // ArgumentException, so a catch for COMException won't see it.
            if (r1 < 1 || c1 < 1 || r2 > sheet.MaxRow || c2 > sheet.MaxColumn)
                throw new ArgumentException("The cell lies outside the sheet.");
            Sheet = sheet;
            R1 = r1;
            C1 = c1;
            R2 = r2;
            C2 = c2;
            _kind = kind;
        }

        /// <summary>[row, column] (column as number or letters) from this range's first cell, [n] along rows or columns, or ["A1"] / [cell1, cell2].</summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).Value2 = value; }
        }

        private Range At(object a, object b)
        {
            if (a is Range || b is Range || a is string && !_Workbook.Given(b))
                return Sheet.get_Range(a, b);
            if (!_Workbook.Given(b))
            {
                int n = Convert.ToInt32(a) - 1;
                if (_kind == 1)
                    return new Range(Sheet, R1 + n, C1, R1 + n, C2, 1);
                if (_kind == 2)
                    return new Range(Sheet, R1, C1 + n, R2, C1 + n, 2);
                int width = C2 - C1 + 1;
                return Cell(R1 + n / width, C1 + n % width);
            }
            int column = b is string ? CellReference.ConvertColStringToIndex((string)b) + 1 : Convert.ToInt32(b);
            return Cell(R1 + Convert.ToInt32(a) - 1, C1 + column - 1);
        }

        private Range Cell(int row, int column)
        {
            return new Range(Sheet, row, column, row, column, 0);
        }

        public int Count { get { return _kind == 1 ? R2 - R1 + 1 : _kind == 2 ? C2 - C1 + 1 : (R2 - R1 + 1) * (C2 - C1 + 1); } }
        public Range Rows { get { return new Range(Sheet, R1, C1, R2, C2, 1); } }
        public Range Columns { get { return new Range(Sheet, R1, C1, R2, C2, 2); } }
        public Range EntireColumn { get { return new Range(Sheet, 1, C1, Sheet.MaxRow, C2, 2); } }
        public Range EntireRow { get { return new Range(Sheet, R1, 1, R2, Sheet.MaxColumn, 1); } }

        /// <summary>The first cell's value (dates as numbers); setting it fills every cell of the range.</summary>
        public object Value2
        {
            // Excel gives an object[,] of every cell's value for a range of more than one cell;
            // this reads only the first.
            get { return CellValue(FirstCell(false), false); }
            set
            {
                // An object[,] value is not spread across the cells as in Excel; every cell gets
                // the same value, so an array is stored as its type name's text.
                for (int r = R1; r <= R2; r++)
                    for (int c = C1; c <= C2; c++)
                        SetCell(GetCell(r, c, true), value);
            }
        }

        /// <summary>The first cell's value as shown.</summary>
        public object Text
        {
            get
            {
                ICell cell = FirstCell(false);
                if (cell == null)
                    return "";
                return new DataFormatter().FormatCellValue(cell, Sheet.Sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator());
            }
        }

        public object ColumnWidth
        {
            get { return Sheet.Sheet.GetColumnWidth(C1 - 1) / 256.0; }
            set
            {
                for (int c = C1; c <= C2; c++)
                    Sheet.Sheet.SetColumnWidth(c - 1, (int)Math.Min(255 * 256, Convert.ToDouble(value) * 256));
            }
        }

        public object RowHeight
        {
            get { return Sheet.RowPoints(R1); }
            set
            {
                for (int r = R1; r <= Math.Min(R2, R1 + 65535); r++)
                    (Sheet.Sheet.GetRow(r - 1) ?? Sheet.Sheet.CreateRow(r - 1)).HeightInPoints = Convert.ToSingle(value);
            }
        }

        public double Left { get { return Sum(1, C1 - 1, true); } }
        public double Top { get { return Sum(1, R1 - 1, false); } }
        public double Width { get { return Sum(C1, C2, true); } }
        public double Height { get { return Sum(R1, R2, false); } }

        private double Sum(int from, int to, bool columns)
        {
            double sum = 0;
            for (int i = from; i <= to; i++)
                sum += columns ? Sheet.ColumnPoints(i) : Sheet.RowPoints(i);
            return sum;
        }

        /// <summary>The merged block that holds the first cell, or that cell.</summary>
        public Range MergeArea
        {
            get
            {
                for (int i = 0; i < Sheet.Sheet.NumMergedRegions; i++)
                {
                    CellRangeAddress m = Sheet.Sheet.GetMergedRegion(i);
                    if (m.IsInRange(R1 - 1, C1 - 1))
                        return new Range(Sheet, m.FirstRow + 1, m.FirstColumn + 1, m.LastRow + 1, m.LastColumn + 1, 0);
                }
                return Cell(R1, C1);
            }
        }

        /// <summary>The block around this range, grown until a blank row and column bound it.</summary>
        public Range CurrentRegion
        {
            get
            {
                int r1 = R1, c1 = C1, r2 = R2, c2 = C2;
                for (bool grown = true; grown;)
                {
                    grown = false;
                    if (r1 > 1 && AnyValue(r1 - 1, c1 - 1, r1 - 1, c2 + 1)) { r1--; grown = true; }
                    if (AnyValue(r2 + 1, c1 - 1, r2 + 1, c2 + 1)) { r2++; grown = true; }
                    if (c1 > 1 && AnyValue(r1 - 1, c1 - 1, r2 + 1, c1 - 1)) { c1--; grown = true; }
                    if (AnyValue(r1 - 1, c2 + 1, r2 + 1, c2 + 1)) { c2++; grown = true; }
                }
                return new Range(Sheet, r1, c1, r2, c2, 0);
            }
        }

        private bool AnyValue(int r1, int c1, int r2, int c2)
        {
            for (int r = Math.Max(r1, 1); r <= r2; r++)
                for (int c = Math.Max(c1, 1); c <= c2; c++)
                {
                    object value = CellValue(GetCell(r, c, false), false);
                    if (value != null && !"".Equals(value))
                        return true;
                }
            return false;
        }

        /// <summary>Merges the range into one cell, replacing merges that it overlaps.</summary>
        public object Merge(object Across = null)
        {
            // Across is ignored: Excel merges each row on its own when it is true, while here the
            // range always becomes one block.
            var region = new CellRangeAddress(R1 - 1, R2 - 1, C1 - 1, C2 - 1);
            ISheet sheet = Sheet.Sheet;
            for (int i = sheet.NumMergedRegions - 1; i >= 0; i--)
                if (sheet.GetMergedRegion(i).Intersects(region))
                    sheet.RemoveMergedRegion(i);
            if (region.NumberOfCells > 1)
                sheet.AddMergedRegion(region);
            return null;
        }

        public object BorderAround(object LineStyle = null, object Weight = null, object ColorIndex = null, object Color = null)
        {
            return null;
        }

        /// <summary>
        /// Does nothing; Excel selects the range in its window.
        /// </summary>
        public object Select()
        {
            return null;
        }

        /// <summary>
        /// Does nothing, so widths and heights stay as set; Excel fits the columns or rows to their
        /// contents.
        /// </summary>
        public object AutoFit()
        {
            return null;
        }

        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object WrapText { get; set; }
        public object Orientation { get; set; }
        public Font Font { get; } = new Font();
        public Interior Interior { get; } = new Interior();

        private ICell FirstCell(bool create)
        {
            return GetCell(R1, C1, create);
        }

        private ICell GetCell(int r, int c, bool create)
        {
            IRow row = Sheet.Sheet.GetRow(r - 1);
            if (row == null && create)
                row = Sheet.Sheet.CreateRow(r - 1);
            ICell cell = row == null ? null : row.GetCell(c - 1);
            return cell == null && create ? row.CreateCell(c - 1) : cell;
        }

        internal static object CellValue(ICell cell, bool dates)
        {
            if (cell == null)
                return null;
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            if (type == CellType.Numeric)
                return dates && DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
            if (type == CellType.String)
                return cell.StringCellValue;
            if (type == CellType.Boolean)
                return cell.BooleanCellValue;
            return null;
        }

        internal static void SetCell(ICell cell, object value)
        {
            if (value == null)
                cell.SetBlank();
            else if (value is bool)
                cell.SetCellValue((bool)value);
            else if (value is DateTime)
            {
                cell.SetCellValue((DateTime)value);
                IWorkbook book = cell.Sheet.Workbook;
                short format = book.CreateDataFormat().GetFormat("yyyy/m/d");
                for (int i = 0; i < book.NumCellStyles && cell.CellStyle.DataFormat != format; i++)
                    if (book.GetCellStyleAt(i).DataFormat == format)
                        cell.CellStyle = book.GetCellStyleAt(i);
                if (cell.CellStyle.DataFormat != format)
                {
                    cell.CellStyle = book.CreateCellStyle();
                    cell.CellStyle.DataFormat = format;
                }
            }
            else if (value is string || value is char || value is Enum)
                cell.SetCellValue(value.ToString());
            else if (value is IConvertible)
                cell.SetCellValue(Convert.ToDouble(value));
            else
                cell.SetCellValue(value.ToString());
        }
    }

    public class Font
    {
        public object Name { get; set; }
        public object Size { get; set; }
        public object Bold { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
    }
}
