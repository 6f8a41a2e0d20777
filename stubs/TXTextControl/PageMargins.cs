// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// PageMargins: the margins of a document or section in its page unit, read when asked for; setting one
// writes it back to the document (to every section for the document's own margins) or section.
namespace TXTextControl
{
    public class PageMargins
    {
        private readonly DocumentModel _doc;
        private readonly Section _section;
        private readonly double _unit;
        private double _left, _right, _top, _bottom;

        internal PageMargins(DocumentModel doc, Section section)
        {
            _doc = doc;
            _section = section;
            _unit = doc.TwipsPerUnit;
            PageSetup p = section == null ? doc.Page : section.Page;
            _left = p.Left / _unit;
            _right = p.Right / _unit;
            _top = p.Top / _unit;
            _bottom = p.Bottom / _unit;
        }

        public double Left
        {
            get { return _left; }
            set { _left = value; foreach (PageSetup p in _doc.Targets(_section)) p.Left = value * _unit; }
        }

        public double Right
        {
            get { return _right; }
            set { _right = value; foreach (PageSetup p in _doc.Targets(_section)) p.Right = value * _unit; }
        }

        public double Top
        {
            get { return _top; }
            set { _top = value; foreach (PageSetup p in _doc.Targets(_section)) p.Top = value * _unit; }
        }

        public double Bottom
        {
            get { return _bottom; }
            set { _bottom = value; foreach (PageSetup p in _doc.Targets(_section)) p.Bottom = value * _unit; }
        }
    }
}
