// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TextControl: a control holding a document (text, fields, tables, frames, sections with headers and footers,
// page setup) that loads and saves it as RTF or in an internal format and shows its text.
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TXTextControl
{
    public class TextControl : Control
    {
        internal DocumentModel Doc;
        private int _zoomFactor = 100;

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

        private void SetDocument(DocumentModel doc)
        {
            if (Doc != null)
                doc.Unit = Doc.Unit;
            doc.Changed = () => { Modified = true; Invalidate(); };
            Doc = doc;
            Modified = false;
            Invalidate();
        }

        /// <summary>Draws the first page's header, the text and the first page's footer on a page.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.AppWorkspace);
            Rectangle page = Rectangle.Inflate(ClientRectangle, -4, -4);
            e.Graphics.FillRectangle(Brushes.White, page);
            if (BorderStyle == BorderStyle.FixedSingle)
                e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
            Doc.SyncSections();
            StringBuilder sb = new StringBuilder();
            HeaderFooterCollection hfs = Doc.Sections[0].HeadersAndFooters;
            HeaderFooter header = hfs.GetItem(HeaderFooterType.FirstPageHeader) ?? hfs.GetItem(HeaderFooterType.Header);
            HeaderFooter footer = hfs.GetItem(HeaderFooterType.FirstPageFooter) ?? hfs.GetItem(HeaderFooterType.Footer);
            if (header != null)
                sb.Append(header.Part.Text).Append("\n\n");
            sb.Append(Doc.Main.Text);
            if (footer != null)
                sb.Append("\n\n").Append(footer.Part.Text);
            sb.Replace(TextPart.RowStart.ToString(), string.Empty).Replace(TextPart.CellEnd, '\t').Replace(TextPart.RowEnd, '\n');
            sb.Replace("\f", "\n\n").Replace(TextPart.SectionBreak.ToString(), "\n\n");
            float zoom = _zoomFactor / 100f;
            using (Font font = new Font(Font.FontFamily, System.Math.Max(1f, Font.Size * zoom)))
            {
                int margin = (int)(Doc.Page.Left / 15 * zoom);
                TextRenderer.DrawText(e.Graphics, sb.ToString(), font, Rectangle.Inflate(page, -margin, -margin), Color.Black,
                    TextFormatFlags.WordBreak | TextFormatFlags.ExpandTabs);
            }
            base.OnPaint(e);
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
