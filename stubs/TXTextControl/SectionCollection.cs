// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// SectionCollection: the sections of the document, numbered from 1; each section break in the main text
// starts the next one.
namespace TXTextControl
{
    public class SectionCollection
    {
        private readonly DocumentModel _doc;

        internal SectionCollection(DocumentModel doc)
        {
            _doc = doc;
        }

        public int Count
        {
            get
            {
                _doc.SyncSections();
                return _doc.Sections.Count;
            }
        }

        public Section this[int index]
        {
            get
            {
                _doc.SyncSections();
                return _doc.Sections[index - 1];
            }
        }

        /// <summary>Breaks the section at the caret; the new section takes the format of the one broken and shows
        /// its headers and footers.</summary>
        public void Add(SectionBreakKind sectionBreakKind)
        {
            _doc.SyncSections();
            TextPart main = _doc.Main;
            int start, length, k = 0;
            main.Selection.Range(out start, out length);
            for (int i = 0; i < start; i++)
            {
                if (main.Text[i] == TextPart.SectionBreak)
                    k++;
            }
            _doc.Sections.Insert(k + 1, _doc.Sections[k].Next());
            main.Replace(start, 0, new Fragment(TextPart.SectionBreak.ToString()));
            main.Selection.Set(start + 1, 0);
        }
    }

    public enum SectionBreakKind { BeginAtNewPage }
}
