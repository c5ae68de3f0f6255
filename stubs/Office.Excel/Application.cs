// Stand-in for Microsoft.Office.Interop.Excel (Application, Workbooks, Workbook, Sheets): Excel is a host
// program, so here a workbook is an NPOI workbook kept in memory; Open reads a real .xls/.xlsx file and
// SaveAs writes one. Visible, UserControl, Quit and Hwnd are kept and ignored.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application : _Application
    {
    }

    public class _Application
    {
        public _Application()
        {
            Workbooks = new Workbooks((Application)this);
        }

        public Application Application { get { return (Application)this; } }
        public Workbooks Workbooks { get; private set; }
        public Workbook ActiveWorkbook { get; internal set; }
        public Worksheet ActiveSheet { get { return ActiveWorkbook == null ? null : ActiveWorkbook.ActiveSheet; } }
        public Range Cells { get { return ActiveSheet.Cells; } }
        public Range Columns { get { return ActiveSheet.Columns; } }
        public bool Visible { get; set; }
        public bool UserControl { get; set; }

        /// <summary>No window: 0.</summary>
        public int Hwnd { get { return 0; } }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        private readonly Application _app;

        internal Workbooks(Application app)
        {
            _app = app;
        }

        /// <summary>A new workbook with one sheet (kept as .xls until saved otherwise).</summary>
        public Workbook Add(object Template = null)
        {
            var book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            return Keep(new Workbook(book));
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // Only Filename is read; Excel honours the other arguments, such as ReadOnly and
            // Password, which are dropped here.
            using (var stream = File.OpenRead(Filename))
            {
                return Keep(new Workbook(WorkbookFactory.Create(stream)));
            }
        }

        public Workbook _Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null)
        {
            return Open(Filename);
        }

        /// <summary>
        /// Only clears ActiveWorkbook; Excel's Workbooks.Close closes every open workbook, while
        /// here the workbook objects stay usable and nothing is saved.
        /// </summary>
        public void Close()
        {
            _app.ActiveWorkbook = null;
        }

        private Workbook Keep(Workbook book)
        {
            _app.ActiveWorkbook = book;
            book.Application = _app;
            return book;
        }
    }

    public class _Workbook
    {
        internal IWorkbook Book;

        internal _Workbook(IWorkbook book)
        {
            Book = book;
        }

        public Application Application { get; internal set; }
        /// <summary>
        /// Only stored: Excel sets it true after SaveAs and false after a change, but nothing here
        /// touches it.
        /// </summary>
        public bool Saved { get; set; }
        public Sheets Worksheets { get { return new Sheets(this); } }
        public Sheets Sheets { get { return Worksheets; } }
        internal Worksheet ActiveSheet { get { return new Worksheet(this, Book.GetSheetAt(Book.ActiveSheetIndex)); } }

        /// <summary>Writes the workbook: .xls for format 56 (xlExcel8) or an .xls name, else .xlsx; a name without extension gets one, as Excel does.</summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, object AccessMode = null, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            string path = Convert.ToString(Filename);
            bool xls = Given(FileFormat) ? Convert.ToInt32(FileFormat) == (int)XlFileFormat.xlExcel8
                : string.Equals(Path.GetExtension(path), ".xls", StringComparison.OrdinalIgnoreCase);
            if (Path.GetExtension(path) == "")
                path += xls ? ".xls" : ".xlsx";
            if (xls != (Book is HSSFWorkbook))
                Book = Copy(Book, xls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook());
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                Book.Write(stream);
            }
        }

        /// <summary>
        /// Does nothing, where Excel closes the workbook and, with SaveChanges true, saves it
        /// first; the NPOI workbook stays ActiveWorkbook until Workbooks.Close.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
        }

        internal static bool Given(object arg)
        {
            return arg != null && !(arg is System.Reflection.Missing);
        }

        /// <summary>Copies values, merges, column widths and row heights into a workbook of the other file kind.</summary>
        private static IWorkbook Copy(IWorkbook from, IWorkbook to)
        {
            for (int s = 0; s < from.NumberOfSheets; s++)
            {
                ISheet src = from.GetSheetAt(s), dst = to.CreateSheet(src.SheetName);
                for (int c = 0; c < 256; c++)
                    dst.SetColumnWidth(c, src.GetColumnWidth(c));
                foreach (IRow row in src)
                {
                    IRow newRow = dst.CreateRow(row.RowNum);
                    newRow.Height = row.Height;
                    foreach (ICell cell in row)
                        Range.SetCell(newRow.CreateCell(cell.ColumnIndex), Range.CellValue(cell, true));
                }
                for (int m = 0; m < src.NumMergedRegions; m++)
                    dst.AddMergedRegion(src.GetMergedRegion(m));
            }
            to.SetActiveSheet(from.ActiveSheetIndex);
            return to;
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(IWorkbook book) : base(book)
        {
        }
    }

    public class Sheets
    {
        private readonly _Workbook _book;

        internal Sheets(_Workbook book)
        {
            _book = book;
        }

        public int Count { get { return _book.Book.NumberOfSheets; } }

        /// <summary>A new sheet before the active one, which it becomes, as Excel does.</summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            // Before, After, Count and Type are ignored, while Excel honours them to place the
            // sheet and add several; here one sheet always goes at the active index.
            int at = _book.Book.ActiveSheetIndex;
            int n = _book.Book.NumberOfSheets + 1;
            while (_book.Book.GetSheet("Sheet" + n) != null)
                n++;
            ISheet sheet = _book.Book.CreateSheet("Sheet" + n);
            _book.Book.SetSheetOrder(sheet.SheetName, at);
            _book.Book.SetActiveSheet(at);
            return new Worksheet(_book, sheet);
        }

        /// <summary>By 1-based position or by name.</summary>
        public Worksheet this[object Index]
        {
            get
            {
                ISheet sheet = Index is string ? _book.Book.GetSheet((string)Index) : _book.Book.GetSheetAt(Convert.ToInt32(Index) - 1);
                return new Worksheet(_book, sheet);
            }
        }
    }
}
