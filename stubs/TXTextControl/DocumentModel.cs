// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// DocumentModel: a whole document: the main text, its sections with headers and footers, the page setup.
using System;
using System.Collections.Generic;

namespace TXTextControl
{
    internal class DocumentModel
    {
        internal readonly TextPart Main;
        internal readonly List<Section> Sections = new List<Section>();
        internal readonly PageSetup Page = new PageSetup();
        internal MeasuringUnit Unit;
        internal Action Changed;

        internal DocumentModel()
        {
            Main = new TextPart(this);
            Sections.Add(new Section(this, Page.Clone()));
        }

        internal double TwipsPerUnit
        {
            get { return Unit == MeasuringUnit.Inch ? 1440 : 14.4; }
        }

        internal void OnChanged()
        {
            if (Changed != null)
                Changed();
        }

        /// <summary>Where page settings go: the section's, or the document's and every section's.</summary>
        internal IEnumerable<PageSetup> Targets(Section section)
        {
            if (section != null)
            {
                yield return section.Page;
                yield break;
            }
            yield return Page;
            foreach (Section s in Sections)
                yield return s.Page;
        }

        /// <summary>Keeps one section per section break (plus the first) after the text changed.</summary>
        internal void SyncSections()
        {
            int n = 1;
            for (int i = 0; i < Main.Text.Length; i++)
            {
                if (Main.Text[i] == TextPart.SectionBreak)
                    n++;
            }
            while (Sections.Count < n)
                Sections.Add(Sections[Sections.Count - 1].Next());
            if (Sections.Count > n)
                Sections.RemoveRange(n, Sections.Count - n);
        }

        /// <summary>Adds another document at the end, in a new section unless continuous or this one is empty.</summary>
        internal void Append(DocumentModel other, bool continuous)
        {
            SyncSections();
            other.SyncSections();
            List<Section> added = new List<Section>(other.Sections);
            if (Main.Text.Length == 0)
                Sections.Clear();
            else if (continuous)
                added.RemoveAt(0);
            else
                Main.Replace(Main.Text.Length, 0, new Fragment(TextPart.SectionBreak.ToString()));
            foreach (Section s in added)
            {
                s.Adopt(this);
                Sections.Add(s);
            }
            Main.Replace(Main.Text.Length, 0, other.Main.Copy(0, other.Main.Text.Length));
        }
    }
}
