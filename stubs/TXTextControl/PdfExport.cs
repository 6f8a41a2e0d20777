// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// PdfExport: writes laid-out pages as a PDF through PDFsharp, each line's text in a sans-serif TrueType font found
// among the system's fonts, in the Windows ANSI encoding and with uncompressed page contents.
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace TXTextControl
{
    internal class PdfExport : IFontResolver
    {
        private static readonly string[] FontFiles = { "arial.ttf", "Arial.ttf", "DejaVuSans.ttf", "LiberationSans-Regular.ttf" };
        private static string _fontFile;

        internal static void Write(List<PageLayout.Page> pages, string fontName, float fontSize, float lineHeight, string fileName)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new PdfExport();
            using (PdfDocument pdf = new PdfDocument())
            {
                pdf.Options.CompressContentStreams = false;
                XFont font = new XFont(fontName, fontSize, XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
                foreach (PageLayout.Page page in pages)
                {
                    PdfPage pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromPoint(page.Setup.Width / 20);
                    pdfPage.Height = XUnit.FromPoint(page.Setup.Height / 20);
                    using (XGraphics g = XGraphics.FromPdfPage(pdfPage))
                    {
                        PageLayout.Draw(page, lineHeight, (text, x, y) =>
                            g.DrawString(text, font, XBrushes.Black, new XRect(x / 20, y / 20, pdfPage.Width.Point, lineHeight / 20), XStringFormats.TopLeft));
                    }
                }
                pdf.Save(fileName);
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo("Sans");
        }

        /// <summary>The first of the known font files found in the system's font folders.</summary>
        public byte[] GetFont(string faceName)
        {
            foreach (string name in FontFiles)
            {
                foreach (string folder in new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts" })
                {
                    string[] found = _fontFile == null && Directory.Exists(folder) ? Directory.GetFiles(folder, name, SearchOption.AllDirectories) : new string[0];
                    if (found.Length > 0)
                        _fontFile = found[0];
                }
            }
            return File.ReadAllBytes(_fontFile);
        }
    }
}
