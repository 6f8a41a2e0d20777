// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// HeaderFooter: the text of one header or footer of a section.
namespace TXTextControl
{
    public class HeaderFooter
    {
        internal readonly TextPart Part;

        internal HeaderFooter(TextPart part)
        {
            Part = part;
        }

        /// <summary>True when the section shows the previous section's header or footer instead.</summary>
        public bool ConnectedToPrevious { get; set; }

        /// <summary>The whole text of the header or footer, selected.</summary>
        public Selection Selection
        {
            get
            {
                Part.Selection.Set(0, Part.Text.Length);
                return Part.Selection;
            }
        }
    }

    public enum HeaderFooterType { Header, Footer, FirstPageHeader, FirstPageFooter }
}
