// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// SectionFormat: the page format of one section.
namespace TXTextControl
{
    public class SectionFormat
    {
        private readonly Section _section;

        internal SectionFormat(Section section)
        {
            _section = section;
        }

        public PageMargins PageMargins
        {
            get { return new PageMargins(_section.Document, _section); }
        }

        public PageSize PageSize
        {
            get { return new PageSize(_section.Document, _section); }
        }

        public bool Landscape
        {
            get { return _section.Page.Landscape; }
            set { _section.Page.Landscape = value; }
        }
    }
}
