// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// PageSize: the page size of a document or section in its page unit, read when asked for; setting it writes
// it back like PageMargins.
namespace TXTextControl
{
    public class PageSize
    {
        private readonly DocumentModel _doc;
        private readonly Section _section;
        private readonly double _unit;
        private double _width, _height;

        internal PageSize(DocumentModel doc, Section section)
        {
            _doc = doc;
            _section = section;
            _unit = doc.TwipsPerUnit;
            PageSetup p = section == null ? doc.Page : section.Page;
            _width = p.Width / _unit;
            _height = p.Height / _unit;
        }

        public double Width
        {
            get { return _width; }
            set { _width = value; foreach (PageSetup p in _doc.Targets(_section)) p.Width = value * _unit; }
        }

        public double Height
        {
            get { return _height; }
            set { _height = value; foreach (PageSetup p in _doc.Targets(_section)) p.Height = value * _unit; }
        }
    }
}
