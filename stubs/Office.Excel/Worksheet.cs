// Stand-in for Microsoft.Office.Interop.Excel (_Worksheet, Worksheet, PageSetup, Shapes): a sheet of the
// in-memory NPOI workbook. Page setup and printing are kept and ignored; pictures go into the sheet.
using System.Drawing.Imaging;
using System.IO;
using Microsoft.Office.Core;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        internal readonly _Workbook Book;
        internal readonly ISheet Sheet;

        internal _Worksheet(_Workbook book, ISheet sheet)
        {
            Book = book;
            Sheet = sheet;
            PageSetup = new PageSetup();
            Shapes = new Shapes(this);
        }

        internal int MaxRow { get { return Sheet.Workbook.SpreadsheetVersion.MaxRows; } }
        internal int MaxColumn { get { return Sheet.Workbook.SpreadsheetVersion.MaxColumns; } }

        public Range Cells { get { return new Range(this, 1, 1, MaxRow, MaxColumn, 0); } }
        public Range Columns { get { return new Range(this, 1, 1, MaxRow, MaxColumn, 2); } }

        /// <summary>Indexed as Range["A1"], Range["A1:C3"] or Range[cell1, cell2].</summary>
        public Range Range { get { return Cells; } }

        public string Name
        {
            get { return Sheet.SheetName; }
            set { Sheet.Workbook.SetSheetName(Sheet.Workbook.GetSheetIndex(Sheet), value); }
        }

        /// <summary>Puts the sheet at the position of the given sheet.</summary>
        public void Move(object Before = null, object After = null)
        {
            // Before and After both give the target index, so with After the sheet ends up after
            // the given sheet only when it starts to its left; Excel always places it after.
            var at = (_Worksheet)(_Workbook.Given(After) ? After : Before);
            Sheet.Workbook.SetSheetOrder(Sheet.SheetName, Sheet.Workbook.GetSheetIndex(at.Sheet));
        }

        public PageSetup PageSetup { get; private set; }
        public Shapes Shapes { get; private set; }

        /// <summary>From the first to the last cell that the sheet holds.</summary>
        public Range UsedRange
        {
            get
            {
                int r1 = int.MaxValue, c1 = int.MaxValue, r2 = 0, c2 = 0;
                foreach (IRow row in Sheet)
                {
                    if (row.LastCellNum <= 0)
                        continue;
                    r1 = System.Math.Min(r1, row.RowNum + 1);
                    r2 = System.Math.Max(r2, row.RowNum + 1);
                    c1 = System.Math.Min(c1, row.FirstCellNum + 1);
                    c2 = System.Math.Max(c2, row.LastCellNum);
                }
                return r2 == 0 ? new Range(this, 1, 1, 1, 1, 0) : new Range(this, r1, c1, r2, c2, 0);
            }
        }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range a = ToRange(Cell1), b = _Workbook.Given(Cell2) ? ToRange(Cell2) : a;
            return new Range(this, System.Math.Min(a.R1, b.R1), System.Math.Min(a.C1, b.C1), System.Math.Max(a.R2, b.R2), System.Math.Max(a.C2, b.C2), 0);
        }

        private Range ToRange(object cell)
        {
            var range = cell as Range;
            if (range != null)
                return range;
            string[] parts = System.Convert.ToString(cell).Split(':');
            var first = new CellReference(parts[0]);
            var last = new CellReference(parts[parts.Length - 1]);
            return new Range(this, first.Row + 1, first.Col + 1, last.Row + 1, last.Col + 1, 0);
        }

        /// <summary>Saves the whole workbook, as Excel does.</summary>
        public void SaveAs(string Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, object AddToMru = null, object TextCodepage = null,
            object TextVisualLayout = null, object Local = null)
        {
            Book.SaveAs(Filename, FileFormat);
        }

        /// <summary>No printer here: does nothing.</summary>
        public void PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null)
        {
        }

        internal float ColumnPoints(int column)
        {
            return (float)Sheet.GetColumnWidthInPixels(column - 1) * 0.75f;
        }

        internal float RowPoints(int row)
        {
            IRow r = Sheet.GetRow(row - 1);
            return r == null ? (float)Sheet.DefaultRowHeightInPoints : r.HeightInPoints;
        }

        /// <summary>The 1-based column (or row) in which the given distance in points from the sheet's edge falls.</summary>
        internal int Locate(float points, bool column)
        {
            int i = 1;
            for (float sum = 0; ; i++)
            {
                sum += column ? ColumnPoints(i) : RowPoints(i);
                if (sum > points)
                    return i;
            }
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(_Workbook book, ISheet sheet) : base(book, sheet)
        {
        }
    }

    /// <summary>
    /// Orientation, CenterHorizontally and Zoom are only stored here and never reach the NPOI
    /// sheet's print setup, whereas Excel applies them to the sheet.
    /// </summary>
    public class PageSetup
    {
        public XlPageOrientation Orientation { get; set; }
        public bool CenterHorizontally { get; set; }
        public object Zoom { get; set; }
    }

    public class Shapes
    {
        private readonly _Worksheet _sheet;

        internal Shapes(_Worksheet sheet)
        {
            _sheet = sheet;
        }

        /// <summary>Puts the picture (as PNG) over the cells that the given position and size in points cover.</summary>
        public object AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            // LinkToFile and SaveWithDocument are ignored and the picture is always embedded as
            // PNG. The anchor spans whole cells with zero offsets, so the picture snaps to cell
            // edges rather than sitting at the exact points Excel uses. The return value is an
            // NPOI picture, not an Excel Shape.
            var png = new MemoryStream();
            using (var image = System.Drawing.Image.FromFile(Filename))
                image.Save(png, ImageFormat.Png);
            ISheet sheet = _sheet.Sheet;
            int index = sheet.Workbook.AddPicture(png.ToArray(), PictureType.PNG);
            IDrawing drawing = sheet.DrawingPatriarch ?? sheet.CreateDrawingPatriarch();
            IClientAnchor anchor = drawing.CreateAnchor(0, 0, 0, 0, _sheet.Locate(Left, true) - 1, _sheet.Locate(Top, false) - 1,
                _sheet.Locate(Left + Width, true) - 1, _sheet.Locate(Top + Height, false) - 1);
            return drawing.CreatePicture(anchor, index);
        }
    }
}
