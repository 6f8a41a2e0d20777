// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// Section: a part of the document with its own page format, headers and footers.
namespace TXTextControl
{
    public class Section
    {
        internal DocumentModel Document;
        internal PageSetup Page;

        internal Section(DocumentModel document, PageSetup page)
        {
            Document = document;
            Page = page;
            HeadersAndFooters = new HeaderFooterCollection(this);
        }

        public HeaderFooterCollection HeadersAndFooters { get; private set; }

        public SectionFormat Format
        {
            get { return new SectionFormat(this); }
        }

        /// <summary>A section to follow this one: the same page, and headers and footers connected to these.</summary>
        internal Section Next()
        {
            Section s = new Section(Document, Page.Clone());
            foreach (HeaderFooterType type in HeadersAndFooters.Items.Keys)
                s.HeadersAndFooters.Create(type).ConnectedToPrevious = true;
            return s;
        }

        /// <summary>Moves the section, with its headers and footers, into another document.</summary>
        internal void Adopt(DocumentModel document)
        {
            Document = document;
            foreach (HeaderFooter hf in HeadersAndFooters.Items.Values)
                hf.Part.Document = document;
        }
    }
}
