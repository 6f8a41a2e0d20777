// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TextControl: a control holding a document (text, fields, tables, frames, sections with headers and footers,
// page setup) that loads and saves it as RTF or in an internal format, shows its text, lets the user type into it,
// prints it and exports it as PDF.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TXTextControl
{
    public class TextControl : Control
    {
        /// <summary>The font and line height (in twips) of printed and exported pages.</summary>
        private static readonly Font PageFont = new Font("Arial", 10f);
        private const float LineHeight = 240;

        internal DocumentModel Doc;
        private int _zoomFactor = 100;
        private List<PageLayout.Page> _pages;
        private List<PageLayout.Line> _lines;
        private Font _viewFont;
        private Rectangle _view;
        private int _mainRow, _scroll;
        private bool _followCaret;

        public TextControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            SetDocument(new DocumentModel());
        }

        /// <summary>The caret and selection of the main text; setting it moves them.</summary>
        public Selection Selection
        {
            get { return Doc.Main.Selection; }
            set { Doc.Main.Selection.Set(value.Start, value.Length); }
        }

        public TextFieldCollection TextFields
        {
            get { return new TextFieldCollection(Doc.Main); }
        }

        public TableCollection Tables
        {
            get { return new TableCollection(Doc.Main); }
        }

        public SectionCollection Sections
        {
            get { return new SectionCollection(Doc); }
        }

        public TextFrameCollection TextFrames
        {
            get { return new TextFrameCollection(Doc.Main); }
        }

        public PageMargins PageMargins
        {
            get { return new PageMargins(Doc, null); }
        }

        public PageSize PageSize
        {
            get { return new PageSize(Doc, null); }
        }

        public MeasuringUnit PageUnit
        {
            get { return Doc.Unit; }
            set { Doc.Unit = value; }
        }

        public bool Landscape
        {
            get { return Doc.Page.Landscape; }
            set
            {
                foreach (PageSetup p in Doc.Targets(null))
                    p.Landscape = value;
            }
        }

        public bool AllowUndo { get; set; }

        public BorderStyle BorderStyle { get; set; }

        /// <summary>Whether the user may type; the program's own changes always go through.</summary>
        public EditMode EditMode { get; set; }

        public ViewMode ViewMode { get; set; }

        public ScrollBars ScrollBars { get; set; }

        /// <summary>True once the document changed after it was loaded or cleared.</summary>
        public bool Modified { get; set; }

        /// <summary>Zoom in percent.</summary>
        public int ZoomFactor
        {
            get { return _zoomFactor; }
            set { _zoomFactor = value; Invalidate(); }
        }

        /// <summary>Empties the document.</summary>
        public void ClearAll()
        {
            SetDocument(new DocumentModel());
        }

        /// <summary>Loads a document file; throws when it cannot be read.</summary>
        public void Load(string path, StreamType streamType)
        {
            SetDocument(RtfReader.Read(File.ReadAllText(path, Encoding.GetEncoding(28591))));
        }

        public void Load(string text, StringStreamType stringStreamType)
        {
            SetDocument(RtfReader.Read(text));
        }

        public void Load(byte[] data, BinaryStreamType binaryStreamType)
        {
            DocumentModel doc = new DocumentModel();
            doc.Main.Replace(0, 0, Fragment.FromBytes(data));
            SetDocument(doc);
        }

        public void Save(out string text, StringStreamType stringStreamType)
        {
            text = RtfWriter.Write(Doc);
        }

        /// <summary>Adds a document at the end, on a new page unless continuous.</summary>
        public void Append(string text, StringStreamType stringStreamType, bool continuous)
        {
            Doc.Append(RtfReader.Read(text), continuous);
        }

        public void Append(byte[] data, BinaryStreamType binaryStreamType, bool continuous)
        {
            DocumentModel doc = new DocumentModel();
            doc.Main.Replace(0, 0, Fragment.FromBytes(data));
            Doc.Append(doc, continuous);
        }

        /// <summary>Lays the document out in pages (in twips) for printing and PDF export.</summary>
        public void UpdateNumberOfPages()
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.PageUnit = GraphicsUnit.Point;
                _pages = PageLayout.Pages(Doc, s => g.MeasureString(s, PageFont, PointF.Empty, StringFormat.GenericTypographic).Width * 20, LineHeight);
            }
        }

        /// <summary>Writes the document's pages to a PDF file.</summary>
        public void ExportToPDF(string fileName)
        {
            if (_pages == null)
                UpdateNumberOfPages();
            PdfExport.Write(_pages, PageFont.Name, PageFont.SizeInPoints, LineHeight, fileName);
        }

        /// <summary>Prints the document's pages on the named printer, the default one when the name is empty.</summary>
        public void Print(string printerName)
        {
            if (_pages == null)
                UpdateNumberOfPages();
            List<PageLayout.Page> pages = _pages;
            int next = 0;
            using (PrintDocument pd = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName))
                    pd.PrinterSettings.PrinterName = printerName;
                pd.QueryPageSettings += (sender, e) => e.PageSettings.Landscape = pages[next].Setup.Landscape;
                pd.PrintPage += (sender, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    PageLayout.Draw(pages[next++], LineHeight, (text, x, y) =>
                        e.Graphics.DrawString(text, PageFont, Brushes.Black, x / 20, y / 20, StringFormat.GenericTypographic));
                    e.HasMorePages = next < pages.Count;
                };
                pd.Print();
            }
        }

        private void SetDocument(DocumentModel doc)
        {
            if (Doc != null)
                doc.Unit = Doc.Unit;
            doc.Changed = () => { Modified = true; _pages = null; Invalidate(); };
            Doc = doc;
            Modified = false;
            _pages = null;
            Invalidate();
        }

        /// <summary>Draws the first page's header, the text with the caret and the first page's footer on a page,
        /// from the line scrolled to.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.AppWorkspace);
            Rectangle page = Rectangle.Inflate(ClientRectangle, -4, -4);
            e.Graphics.FillRectangle(Brushes.White, page);
            if (BorderStyle == BorderStyle.FixedSingle)
                e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
            if (_viewFont != null)
                _viewFont.Dispose();
            _viewFont = new Font(Font.FontFamily, System.Math.Max(1f, Font.Size * _zoomFactor / 100f));
            int margin = (int)(Doc.Page.Left / 15 * _zoomFactor / 100f);
            _view = Rectangle.Inflate(page, -margin, -margin);
            Doc.SyncSections();
            HeaderFooterCollection hfs = Doc.Sections[0].HeadersAndFooters;
            List<PageLayout.Line> rows = ViewLines(hfs.GetItem(HeaderFooterType.FirstPageHeader) ?? hfs.GetItem(HeaderFooterType.Header), 1);
            _mainRow = rows.Count;
            UpdateLines();
            rows.AddRange(_lines);
            rows.AddRange(ViewLines(hfs.GetItem(HeaderFooterType.FirstPageFooter) ?? hfs.GetItem(HeaderFooterType.Footer), 0));
            int caret = _mainRow + LineOf(Selection.Start), visible = System.Math.Max(1, _view.Height / _viewFont.Height);
            if (_followCaret)
                _scroll = caret < _scroll ? caret : caret >= _scroll + visible ? caret - visible + 1 : _scroll;
            _followCaret = false;
            for (int r = _scroll; r < rows.Count && r < _scroll + visible; r++)
            {
                Point at = new Point(_view.Left, _view.Top + (r - _scroll) * _viewFont.Height);
                TextRenderer.DrawText(e.Graphics, rows[r].Text, _viewFont, at, Color.Black, TextFormatFlags.NoPadding);
                if (r == caret && Focused && EditMode == EditMode.Edit)
                {
                    int x = at.X + (int)Measure(PageLayout.Shown(Doc.Main.Text, rows[r].Start, Selection.Start - rows[r].Start));
                    e.Graphics.DrawLine(Pens.Black, x, at.Y, x, at.Y + _viewFont.Height);
                }
            }
            base.OnPaint(e);
        }

        private List<PageLayout.Line> ViewLines(HeaderFooter hf, int blankAt)
        {
            List<PageLayout.Line> lines = new List<PageLayout.Line>();
            if (hf != null)
            {
                lines.AddRange(PageLayout.Lines(hf.Part.Text, 0, hf.Part.Text.Length, _view.Width, Measure));
                lines.Insert(blankAt * lines.Count, new PageLayout.Line { Text = string.Empty });
            }
            return lines;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _viewFont != null)
                _viewFont.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Breaks the main text into the lines shown, once it has been painted.</summary>
        private void UpdateLines()
        {
            if (_viewFont != null)
                _lines = PageLayout.Lines(Doc.Main.Text, 0, Doc.Main.Text.Length, _view.Width, Measure);
        }

        private float Measure(string s)
        {
            return TextRenderer.MeasureText(s, _viewFont, Size.Empty, TextFormatFlags.NoPadding).Width;
        }

        /// <summary>The shown main text line holding the position.</summary>
        private int LineOf(int pos)
        {
            int i = 0;
            while (_lines != null && i + 1 < _lines.Count && _lines[i + 1].Start <= pos)
                i++;
            return i;
        }

        /// <summary>The position in the shown main text line nearest to x.</summary>
        private int PositionAt(int line, int x)
        {
            PageLayout.Line l = _lines[System.Math.Max(0, System.Math.Min(_lines.Count - 1, line))];
            int best = l.Start, shown = l.Length - (l.Break != '\0' ? 1 : 0);
            for (int k = 1; k <= shown; k++)
            {
                if (System.Math.Abs(Measure(PageLayout.Shown(Doc.Main.Text, l.Start, k)) - x) < System.Math.Abs(Measure(PageLayout.Shown(Doc.Main.Text, l.Start, best - l.Start)) - x))
                    best = l.Start + k;
            }
            return best;
        }

        private void MoveCaret(int pos)
        {
            Selection.Set(System.Math.Max(0, System.Math.Min(Doc.Main.Text.Length, pos)), 0);
            _followCaret = true;
            Invalidate();
        }

        /// <summary>A click places the caret.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            UpdateLines();
            if (_lines != null)
                MoveCaret(PositionAt(_scroll + (e.Y - _view.Top) / _viewFont.Height - _mainRow, e.X - _view.Left));
            base.OnMouseDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            _scroll = System.Math.Max(0, _scroll - System.Math.Sign(e.Delta) * 3);
            Invalidate();
            base.OnMouseWheel(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Left || key == Keys.Right || key == Keys.Up || key == Keys.Down || base.IsInputKey(keyData);
        }

        /// <summary>While the text may be edited, every printable character is typed, not taken as a menu mnemonic.</summary>
        protected override bool IsInputChar(char charCode)
        {
            return EditMode == EditMode.Edit && !char.IsControl(charCode) || base.IsInputChar(charCode);
        }

        /// <summary>Moves the caret with the arrow, Home and End keys; Backspace and Delete remove the selection or the
        /// character before or after the caret when the text may be edited.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            UpdateLines();
            int start = Selection.Start, line = LineOf(start);
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    MoveCaret(start + (e.KeyCode == Keys.Left ? -1 : 1));
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (_lines != null)
                        MoveCaret(PositionAt(line + (e.KeyCode == Keys.Up ? -1 : 1), (int)Measure(PageLayout.Shown(Doc.Main.Text, _lines[line].Start, start - _lines[line].Start))));
                    break;
                case Keys.Home:
                case Keys.End:
                    if (_lines != null)
                        MoveCaret(e.KeyCode == Keys.Home ? _lines[line].Start : _lines[line].Start + _lines[line].Length - (_lines[line].Break != '\0' ? 1 : 0));
                    break;
                case Keys.Back:
                case Keys.Delete:
                    if (EditMode != EditMode.Edit)
                        break;
                    if (Selection.Length == 0)
                        Selection.Set(start, e.KeyCode == Keys.Back ? -1 : 1);
                    Selection.Text = string.Empty;
                    _followCaret = true;
                    break;
                default:
                    base.OnKeyDown(e);
                    return;
            }
            e.Handled = true;
            base.OnKeyDown(e);
        }

        /// <summary>Typing replaces the selection when the text may be edited; Enter starts a new paragraph.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (EditMode == EditMode.Edit && (e.KeyChar == '\r' || !char.IsControl(e.KeyChar)))
            {
                Selection.Text = e.KeyChar == '\r' ? "\n" : e.KeyChar.ToString();
                _followCaret = true;
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }
    }

    public enum StreamType { RichTextFormat }

    public enum StringStreamType { RichTextFormat }

    public enum BinaryStreamType { InternalFormat, InternalUnicodeFormat }

    public enum MeasuringUnit { HundredthsOfAnInch, Inch }

    public enum BorderStyle { None, FixedSingle }

    public enum EditMode { Edit, ReadAndSelect }

    public enum ViewMode { PageView, Draft }
}
