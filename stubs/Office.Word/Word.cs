// Stand-in for Microsoft.Office.Interop.Word (Application, Documents, Document, Tables, Table, Cell, Rows, Row,
// Range, Font): Word is a host program, so here a document is an NPOI XWPF document (.docx) kept in memory;
// Open reads a real file. Visible, Quit and printing are kept and ignored.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.XWPF.UserModel;

namespace Microsoft.Office.Interop.Word
{
    public class Application : _Application
    {
    }

    public class _Application
    {
        public Documents Documents { get; } = new Documents();
        public bool Visible { get; set; }

        public void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null)
        {
        }
    }

    public class Documents
    {
        public Document Open(object FileName)
        {
            using (var stream = File.OpenRead(Convert.ToString(FileName)))
                return new Document(new XWPFDocument(stream));
        }
    }

    public class Document
    {
        internal readonly XWPFDocument Doc;

        internal Document(XWPFDocument doc)
        {
            Doc = doc;
        }

        public Tables Tables { get { return new Tables(Doc); } }

        /// <summary>No printer here: does nothing.</summary>
        public void PrintOut()
        {
        }

        public void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null)
        {
        }
    }

    public class Tables
    {
        private readonly XWPFDocument _doc;

        internal Tables(XWPFDocument doc)
        {
            _doc = doc;
        }

        /// <summary>1-based.</summary>
        public Table this[int Index] { get { return new Table(_doc.Tables[Index - 1]); } }
    }

    public class Table
    {
        private readonly XWPFTable _table;

        internal Table(XWPFTable table)
        {
            _table = table;
        }

        public Rows Rows { get { return new Rows(_table); } }

        /// <summary>The column-th cell of the row-th row, both 1-based.</summary>
        public Cell Cell(int Row, int Column)
        {
            XWPFTableCell cell = _table.GetRow(Row - 1).GetCell(Column - 1);
            if (cell == null)
                throw new ArgumentException("The requested member of the collection does not exist.");
            return new Cell(cell);
        }
    }

    public class Rows
    {
        private readonly XWPFTable _table;

        internal Rows(XWPFTable table)
        {
            _table = table;
        }

        /// <summary>1-based.</summary>
        public Row this[int Index] { get { return new Row(_table.GetRow(Index - 1)); } }

        /// <summary>Inserts an empty copy of the given row (a row's Range) before it.</summary>
        public Row Add(object BeforeRow)
        {
            XWPFTableRow before = ((Range)BeforeRow).TableRow;
            var row = new XWPFTableRow(before.GetCTRow().Copy(), _table);
            foreach (XWPFTableCell cell in row.GetTableCells())
                Range.SetText(cell, "");
            _table.AddRow(row, _table.Rows.IndexOf(before));
            return new Row(row);
        }
    }

    public class Row
    {
        internal readonly XWPFTableRow TableRow;

        internal Row(XWPFTableRow row)
        {
            TableRow = row;
        }

        public Range Range { get { return new Range(TableRow.GetTableCells(), TableRow); } }
    }

    public class Cell
    {
        private readonly XWPFTableCell _cell;

        internal Cell(XWPFTableCell cell)
        {
            _cell = cell;
        }

        public Range Range { get { return new Range(new List<XWPFTableCell> { _cell }, null); } }
    }

    /// <summary>The text of one table cell or of a table row's cells.</summary>
    public class Range
    {
        private readonly List<XWPFTableCell> _cells;
        internal readonly XWPFTableRow TableRow;

        internal Range(List<XWPFTableCell> cells, XWPFTableRow row)
        {
            _cells = cells;
            TableRow = row;
            Font = new Font(cells);
        }

        public string Text
        {
            get { return string.Join("\t", _cells.ConvertAll(c => c.GetText())); }
            set
            {
                foreach (XWPFTableCell cell in _cells)
                    SetText(cell, value);
            }
        }

        public Font Font { get; private set; }

        /// <summary>Replaces the cell's text, keeping the first run's formatting; each line becomes a paragraph.</summary>
        internal static void SetText(XWPFTableCell cell, string text)
        {
            for (int i = cell.Paragraphs.Count - 1; i > 0; i--)
                cell.RemoveParagraph(i);
            XWPFParagraph paragraph = cell.Paragraphs.Count == 0 ? cell.AddParagraph() : cell.Paragraphs[0];
            for (int i = paragraph.Runs.Count - 1; i > 0; i--)
                paragraph.RemoveRun(i);
            string[] lines = (text ?? "").Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            (paragraph.Runs.Count == 0 ? paragraph.CreateRun() : paragraph.Runs[0]).SetText(lines[0], 0);
            for (int i = 1; i < lines.Length; i++)
                cell.AddParagraph().CreateRun().SetText(lines[i]);
        }
    }

    public class Font
    {
        private readonly List<XWPFTableCell> _cells;
        private object _bold = 0;

        internal Font(List<XWPFTableCell> cells)
        {
            _cells = cells;
        }

        /// <summary>Setting it makes every run of the range bold (non-zero) or not (0).</summary>
        public object Bold
        {
            get { return _bold; }
            set
            {
                _bold = value;
                foreach (XWPFTableCell cell in _cells)
                    foreach (XWPFParagraph paragraph in cell.Paragraphs)
                        foreach (XWPFRun run in paragraph.Runs)
                            run.IsBold = Convert.ToInt32(value) != 0;
            }
        }
    }
}
