// Replacement for the called members of Spire.Pdf and Spire.Pdf.Graphics (PdfDocument, pages, margins,
// page templates): handed on to PDFsharp; a page template draws a loaded page onto another page.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
using Spire.Pdf.Graphics;

namespace Spire.Pdf
{
    public class PdfDocument
    {
        internal PdfSharp.Pdf.PdfDocument Document = new PdfSharp.Pdf.PdfDocument();
        // The file's bytes as loaded, from which page templates are drawn.
        internal byte[] Source;

        public PdfDocument()
        {
        }

        public PdfDocument(string filename)
        {
            LoadFromFile(filename);
        }

        public void LoadFromFile(string filename)
        {
            Source = File.ReadAllBytes(filename);
            Document = PdfReader.Open(new MemoryStream(Source), PdfDocumentOpenMode.Modify);
        }

        public PdfPageCollection Pages { get { return new PdfPageCollection(this); } }

        public void SaveToFile(string filename)
        {
            Document.Save(filename);
        }

        public void Close()
        {
            Document.Dispose();
        }
    }

    public class PdfPageCollection : IEnumerable
    {
        private readonly PdfDocument _document;

        internal PdfPageCollection(PdfDocument document)
        {
            _document = document;
        }

        public int Count { get { return _document.Document.PageCount; } }

        public PdfPageBase this[int index] { get { return new PdfPageBase(_document, index, new PdfMargins(0, 0)); } }

        public PdfPageBase Add(SizeF size, PdfMargins margins)
        {
            PdfSharp.Pdf.PdfPage page = _document.Document.AddPage();
            page.Width = XUnit.FromPoint(size.Width);
            page.Height = XUnit.FromPoint(size.Height);
            return new PdfPageBase(_document, Count - 1, margins);
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }
    }

    public class PdfPageBase
    {
        internal readonly PdfDocument Owner;
        internal readonly int Index;
        internal readonly PdfMargins Margins;

        internal PdfPageBase(PdfDocument owner, int index, PdfMargins margins)
        {
            Owner = owner;
            Index = index;
            Margins = margins;
        }

        public PdfTemplate CreateTemplate()
        {
            return new PdfTemplate(this);
        }
    }
}

namespace Spire.Pdf.Graphics
{
    public class PdfMargins
    {
        public PdfMargins(float leftRight, float topBottom)
        {
            Left = leftRight;
            Top = topBottom;
        }

        public float Left { get; set; }
        public float Top { get; set; }
    }

    public class PdfTemplate
    {
        private readonly PdfPageBase _page;

        internal PdfTemplate(PdfPageBase page)
        {
            _page = page;
        }

        /// <summary>Draws the loaded page onto the given page, at the location inside its margins.</summary>
        public void Draw(PdfPageBase page, PointF location)
        {
            // The template is drawn from the bytes kept by LoadFromFile, so it shows the page as
            // it was on disk and not later edits, unlike a Spire template of the page's current
            // content.
            using (var form = XPdfForm.FromStream(new MemoryStream(_page.Owner.Source)))
            using (XGraphics gfx = XGraphics.FromPdfPage(page.Owner.Document.Pages[page.Index]))
            {
                form.PageNumber = _page.Index + 1;
                gfx.DrawImage(form, page.Margins.Left + location.X, page.Margins.Top + location.Y);
            }
        }
    }
}
