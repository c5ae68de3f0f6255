// Replacement for the called members of Spire.Xls (Workbook, ConverterSetting, FileFormat): the workbook is
// read by NPOI and a PDF is written by PDFsharp, each sheet's cells drawn as a plain table.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace Spire.Xls
{
    public enum FileFormat
    {
        PDF
    }

    public class ConverterSetting
    {
        /// <summary>Each sheet scaled onto one page.</summary>
        public bool SheetFitToPage { get; set; }
    }

    public class Workbook : IDisposable
    {
        private IWorkbook _book;

        public ConverterSetting ConverterSetting { get; } = new ConverterSetting();

        public void LoadFromFile(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
                _book = WorkbookFactory.Create(stream);
        }

        public void SaveToFile(string fileName, FileFormat fileFormat)
        {
            // Only cell text, bold, font size and horizontal alignment come through, and each cell
            // is boxed by a thin black line on an A4 page with 36-point margins. Fills, borders,
            // pictures and the sheet's own margins are not drawn, unlike Spire.Xls.
            var pdf = new PdfSharp.Pdf.PdfDocument();
            var formatter = new DataFormatter();
            IFormulaEvaluator evaluator = _book.GetCreationHelper().CreateFormulaEvaluator();
            for (int s = 0; s < _book.NumberOfSheets; s++)
                if (!_book.IsSheetHidden(s))
                    DrawSheet(pdf, _book.GetSheetAt(s), formatter, evaluator);
            if (pdf.PageCount == 0)
                pdf.AddPage();
            pdf.Save(fileName);
        }

        private void DrawSheet(PdfSharp.Pdf.PdfDocument pdf, ISheet sheet, DataFormatter formatter, IFormulaEvaluator evaluator)
        {
            int lastColumn = 0;
            foreach (IRow row in sheet)
                lastColumn = Math.Max(lastColumn, row.LastCellNum);
            if (lastColumn == 0)
                return;
            int lastRow = sheet.LastRowNum;
            var x = new double[lastColumn + 1];
            for (int c = 0; c < lastColumn; c++)
                x[c + 1] = x[c] + sheet.GetColumnWidthInPixels(c) * 0.75;
            var y = new double[lastRow + 2];
            for (int r = 0; r <= lastRow; r++)
                y[r + 1] = y[r] + (sheet.GetRow(r) == null ? sheet.DefaultRowHeightInPoints : sheet.GetRow(r).HeightInPoints);

            bool landscape = sheet.PrintSetup.Landscape;
            double margin = 36, width = (landscape ? 842 : 595) - 2 * margin, height = (landscape ? 595 : 842) - 2 * margin;
            // Even without SheetFitToPage the sheet is shrunk to the page width, so wide sheets
            // never spill onto further pages as they can in Spire.Xls.
            double scale = Math.Min(1, width / x[lastColumn]);
            if (ConverterSetting.SheetFitToPage)
                scale = Math.Min(scale, height / y[lastRow + 1]);

            XGraphics gfx = null;
            double top = 0;
            int pageRow = 0;
            var pen = new XPen(XColors.Black, 0.5);
            for (int r = 0; r <= lastRow; r++)
            {
                if (gfx == null || (y[r + 1] - top) * scale > height)
                {
                    if (gfx != null)
                        gfx.Dispose();
                    var page = pdf.AddPage();
                    page.Width = XUnit.FromPoint(landscape ? 842 : 595);
                    page.Height = XUnit.FromPoint(landscape ? 595 : 842);
                    gfx = XGraphics.FromPdfPage(page);
                    gfx.TranslateTransform(margin, margin);
                    gfx.ScaleTransform(scale);
                    top = y[r];
                    pageRow = r;
                }
                IRow row = sheet.GetRow(r);
                for (int c = 0; c < lastColumn; c++)
                {
                    int r2 = r, c2 = c;
                    CellRangeAddress merged = Merged(sheet, r, c);
                    if (merged != null)
                    {
                        if (merged.FirstRow != r && r != pageRow || merged.FirstColumn != c)
                            continue;
                        r2 = Math.Min(merged.LastRow, lastRow);
                        c2 = Math.Min(merged.LastColumn, lastColumn - 1);
                    }
                    var rect = new XRect(x[c], y[r] - top, x[c2 + 1] - x[c], y[r2 + 1] - y[r]);
                    gfx.DrawRectangle(pen, rect);
                    ICell cell = row == null ? null : row.GetCell(c);
                    string text = cell == null ? "" : formatter.FormatCellValue(cell, evaluator);
                    if (text.Length == 0)
                        continue;
                    IFont font = cell.CellStyle.GetFont(_book);
                    gfx.Save();
                    gfx.IntersectClip(rect);
                    rect.Inflate(-2, 0);
                    DrawText(gfx, text, font.FontHeightInPoints > 0 ? font.FontHeightInPoints : 11, font.IsBold, rect, cell.CellStyle.Alignment);
                    gfx.Restore();
                }
            }
            gfx.Dispose();
        }

        /// <summary>Draws the text on the middle line of the box; characters below U+2E80 in DejaVu Sans, the rest (Chinese) in Droid Sans Fallback, which has no Latin letters.</summary>
        private static void DrawText(XGraphics gfx, string text, double size, bool bold, XRect box, HorizontalAlignment alignment)
        {
            var runs = new List<KeyValuePair<XFont, string>>();
            double width = 0;
            for (int i = 0, j; i < text.Length; i = j)
            {
                bool latin = text[i] < 0x2E80;
                for (j = i; j < text.Length && text[j] < 0x2E80 == latin; j++)
                {
                }
                var font = new XFont(latin ? FontResolver.Latin : FontResolver.Chinese, size, bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
                runs.Add(new KeyValuePair<XFont, string>(font, text.Substring(i, j - i)));
                width += gfx.MeasureString(text.Substring(i, j - i), font).Width;
            }
            // Text is never wrapped or shrunk, even in cells set to wrap as Spire.Xls would
            // honour; whatever is wider than the cell is cut off by the clip set in DrawSheet.
            double x = alignment == HorizontalAlignment.Center ? box.X + (box.Width - width) / 2 : alignment == HorizontalAlignment.Right ? box.Right - width : box.X;
            foreach (var run in runs)
            {
                gfx.DrawString(run.Value, run.Key, XBrushes.Black, x, box.Y + box.Height / 2 + size * 0.35);
                x += gfx.MeasureString(run.Value, run.Key).Width;
            }
        }

        private static CellRangeAddress Merged(ISheet sheet, int row, int column)
        {
            for (int i = 0; i < sheet.NumMergedRegions; i++)
                if (sheet.GetMergedRegion(i).IsInRange(row, column))
                    return sheet.GetMergedRegion(i);
            return null;
        }

        public void Dispose()
        {
            if (_book != null)
                _book.Close();
        }

        static Workbook()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new FontResolver();
        }
    }

    /// <summary>PDFsharp finds no font by itself on Linux: Debian's DejaVu Sans for Latin text and Droid Sans Fallback for Chinese.</summary>
    internal class FontResolver : IFontResolver
    {
        internal const string Latin = "DejaVu Sans", Chinese = "Droid Sans Fallback";

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(familyName == Latin ? Latin : Chinese, isBold, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName == Latin ? "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf" : "/usr/share/fonts/truetype/droid/DroidSansFallbackFull.ttf");
        }
    }
}
