// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// HeaderFooterCollection: the headers and footers of one section, at most one of each type.
using System.Collections.Generic;

namespace TXTextControl
{
    public class HeaderFooterCollection
    {
        private readonly Section _section;
        internal readonly Dictionary<HeaderFooterType, HeaderFooter> Items = new Dictionary<HeaderFooterType, HeaderFooter>();

        internal HeaderFooterCollection(Section section)
        {
            _section = section;
        }

        /// <summary>The header or footer of the type, or null when the section has none.</summary>
        public HeaderFooter GetItem(HeaderFooterType type)
        {
            HeaderFooter hf;
            return Items.TryGetValue(type, out hf) ? hf : null;
        }

        /// <summary>Gives the section an empty header or footer of the type.</summary>
        public void Add(HeaderFooterType type)
        {
            Create(type);
        }

        public void Remove(HeaderFooterType type)
        {
            Items.Remove(type);
            _section.Document.OnChanged();
        }

        internal HeaderFooter Create(HeaderFooterType type)
        {
            HeaderFooter hf = new HeaderFooter(new TextPart(_section.Document));
            Items[type] = hf;
            _section.Document.OnChanged();
            return hf;
        }
    }
}
