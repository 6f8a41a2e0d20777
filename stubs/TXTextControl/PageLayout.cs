// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// PageLayout: breaks text into lines that fit a width, and a document into pages with their headers and footers;
// the control, printing and PDF export show these lines.
using System;
using System.Collections.Generic;
using System.Text;

namespace TXTextControl
{
    internal class PageLayout
    {
        internal class Line
        {
            /// <summary>The characters of the text part it shows, with the break that ends it.</summary>
            internal int Start, Length;
            internal string Text;
            internal char Break;
        }

        internal class Page
        {
            internal PageSetup Setup;
            internal List<Line> Header, Body = new List<Line>(), Footer;
        }

        /// <summary>The text as shown: table rows without their start mark, cells ended by a tab, tabs as spaces.</summary>
        internal static string Shown(StringBuilder t, int start, int length)
        {
            StringBuilder sb = new StringBuilder(length);
            for (int i = start; i < start + length && i < t.Length; i++)
            {
                char c = t[i];
                if (c == '\t' || c == TextPart.CellEnd)
                    sb.Append("    ");
                else if (c != TextPart.RowStart && !IsBreak(c))
                    sb.Append(c);
            }
            return sb.ToString();
        }

        internal static bool IsBreak(char c)
        {
            return c == '\n' || c == '\f' || c == TextPart.RowEnd || c == TextPart.SectionBreak;
        }

        /// <summary>Lines of t from start to end: a line ends at a break character or before the word that would pass
        /// the width (a word wider than the width is cut).</summary>
        internal static List<Line> Lines(StringBuilder t, int start, int end, float width, Func<string, float> measure)
        {
            List<Line> lines = new List<Line>();
            for (int s = start; s < end || lines.Count == 0; )
            {
                int e = s;
                while (e < end && !IsBreak(t[e]))
                    e++;
                int fit = e;
                if (e > s && measure(Shown(t, s, e - s)) > width)
                {
                    int chars = s + 1, words = s;
                    for (int i = s + 1; i < e && measure(Shown(t, s, i - s)) <= width; i++)
                    {
                        chars = i;
                        if (t[i - 1] == ' ')
                            words = i;
                    }
                    fit = words > s ? words : chars;
                }
                bool hard = fit == e && e < end;
                Line line = new Line { Start = s, Length = fit - s + (hard ? 1 : 0), Break = hard ? t[e] : '\0' };
                line.Text = Shown(t, s, fit - s);
                lines.Add(line);
                s += line.Length;
                if (hard && s == end && t[e] != TextPart.SectionBreak)
                    lines.Add(new Line { Start = s, Text = string.Empty });
            }
            return lines;
        }

        /// <summary>The pages of the document, in twips, with lines of the given height; a page or section break starts
        /// a new page, a section's first page shows its first-page header and footer where it has them.</summary>
        internal static List<Page> Pages(DocumentModel doc, Func<string, float> measure, float lineHeight)
        {
            doc.SyncSections();
            List<Page> pages = new List<Page>();
            StringBuilder t = doc.Main.Text;
            for (int s = 0, start = 0; s < doc.Sections.Count; s++)
            {
                int end = start;
                while (end < t.Length && t[end] != TextPart.SectionBreak)
                    end++;
                PageSetup setup = doc.Sections[s].Page.Clone();
                if (setup.Landscape && setup.Width < setup.Height)
                {
                    setup.Width = doc.Sections[s].Page.Height;
                    setup.Height = doc.Sections[s].Page.Width;
                }
                float width = (float)(setup.Width - setup.Left - setup.Right);
                Page page = null;
                foreach (Line line in Lines(t, start, Math.Min(end + 1, t.Length), width, measure))
                {
                    if (page == null)
                    {
                        bool first = pages.Count == 0 || pages[pages.Count - 1].Setup != setup;
                        page = new Page { Setup = setup };
                        page.Header = HeaderLines(doc, s, first, HeaderFooterType.FirstPageHeader, HeaderFooterType.Header, width, measure);
                        page.Footer = HeaderLines(doc, s, first, HeaderFooterType.FirstPageFooter, HeaderFooterType.Footer, width, measure);
                        pages.Add(page);
                    }
                    page.Body.Add(line);
                    int room = (int)((setup.Height - setup.Top - setup.Bottom) / lineHeight) - page.Header.Count - page.Footer.Count;
                    if (line.Break == '\f' || page.Body.Count >= Math.Max(1, room))
                        page = null;
                }
                start = end + 1;
            }
            return pages;
        }

        /// <summary>Gives each line of the page with its left and top in twips: the header from the top margin, the
        /// body below it, the footer ending at the bottom margin.</summary>
        internal static void Draw(Page page, float lineHeight, Action<string, float, float> draw)
        {
            float y = (float)page.Setup.Top;
            foreach (Line line in page.Header)
                draw(line.Text, (float)page.Setup.Left, (y += lineHeight) - lineHeight);
            foreach (Line line in page.Body)
                draw(line.Text, (float)page.Setup.Left, (y += lineHeight) - lineHeight);
            y = (float)(page.Setup.Height - page.Setup.Bottom) - page.Footer.Count * lineHeight;
            foreach (Line line in page.Footer)
                draw(line.Text, (float)page.Setup.Left, (y += lineHeight) - lineHeight);
        }

        /// <summary>The lines of the section's header or footer (the first-page one on its first page), parted from
        /// the body by an empty line; one connected to the previous section's shows that one.</summary>
        private static List<Line> HeaderLines(DocumentModel doc, int s, bool first, HeaderFooterType firstType, HeaderFooterType type,
            float width, Func<string, float> measure)
        {
            HeaderFooter hf = null;
            for (int i = s; i >= 0; i--)
            {
                hf = (first ? doc.Sections[i].HeadersAndFooters.GetItem(firstType) : null) ?? doc.Sections[i].HeadersAndFooters.GetItem(type);
                if (hf == null || !hf.ConnectedToPrevious)
                    break;
            }
            List<Line> lines = new List<Line>();
            if (hf != null && hf.Part.Text.Length > 0)
            {
                lines.AddRange(Lines(hf.Part.Text, 0, hf.Part.Text.Length, width, measure));
                lines.Insert(type == HeaderFooterType.Footer ? 0 : lines.Count, new Line { Text = string.Empty });
            }
            return lines;
        }
    }
}
