// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// RtfWriter: writes a document as RTF: page setup, sections with headers and footers, paragraphs, page breaks,
// tables, text frames (as shapes), pictures and text fields as {\field{\*\fldinst TXFIELD id flags "name"}{\fldrslt text}}.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace TXTextControl
{
    internal static class RtfWriter
    {
        internal static readonly string[] DocumentWords = { "margl", "margr", "margt", "margb", "paperw", "paperh", "landscape" };
        internal static readonly string[] SectionWords = { "marglsxn", "margrsxn", "margtsxn", "margbsxn", "pgwsxn", "pghsxn", "lndscpsxn" };

        internal static string Write(DocumentModel doc)
        {
            doc.SyncSections();
            // Every document is written with a single Arial entry in the font table and no
            // character formatting, whereas TX Text Control writes the fonts and formatting that
            // the text actually uses.
            StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\ansicpg1252\deff0\uc1{\fonttbl{\f0\fswiss Arial;}}");
            Page(sb, doc.Page, DocumentWords);
            Section(sb, doc.Sections[0]);
            Part(sb, doc.Main, doc);
            return sb.Append('}').ToString();
        }

        private static void Page(StringBuilder sb, PageSetup p, string[] words)
        {
            double[] values = { p.Left, p.Right, p.Top, p.Bottom, p.Width, p.Height };
            for (int i = 0; i < values.Length; i++)
                sb.Append('\\').Append(words[i]).Append(((int)System.Math.Round(values[i])).ToString(CultureInfo.InvariantCulture));
            if (p.Landscape)
                sb.Append('\\').Append(words[6]);
            sb.Append(' ');
        }

        private static void Section(StringBuilder sb, Section s)
        {
            sb.Append(@"\sectd");
            Page(sb, s.Page, SectionWords);
            if (s.HeadersAndFooters.Items.ContainsKey(HeaderFooterType.FirstPageHeader) || s.HeadersAndFooters.Items.ContainsKey(HeaderFooterType.FirstPageFooter))
                sb.Append(@"\titlepg ");
            foreach (KeyValuePair<HeaderFooterType, HeaderFooter> hf in s.HeadersAndFooters.Items)
            {
                if (hf.Value.ConnectedToPrevious)
                    continue;
                sb.Append(hf.Key == HeaderFooterType.Header ? @"{\header " : hf.Key == HeaderFooterType.Footer ? @"{\footer "
                    : hf.Key == HeaderFooterType.FirstPageHeader ? @"{\headerf " : @"{\footerf ");
                Part(sb, hf.Value.Part, null);
                sb.Append('}');
            }
        }

        /// <summary>Writes a part's text with its fields, and for the main text its frames and section breaks.</summary>
        private static void Part(StringBuilder sb, TextPart part, DocumentModel doc)
        {
            StringBuilder t = part.Text;
            Stack<int> open = new Stack<int>();
            int field = 0, section = 0;
            for (int i = 0; i <= t.Length; i++)
            {
                while (open.Count > 0 && open.Peek() == i)
                {
                    sb.Append("}}");
                    open.Pop();
                }
                foreach (TextFrame fr in part.Frames)
                {
                    if (fr.position == i)
                    {
                        sb.Append(@"{\shp{\*\shpinst{\shptxt ");
                        Part(sb, fr.Part, null);
                        sb.Append("}}}");
                    }
                }
                for (; field < part.Fields.Count && part.Fields[field].start == i; field++)
                {
                    TextField tf = part.Fields[field];
                    sb.AppendFormat(CultureInfo.InvariantCulture, @"{{\field{{\*\fldinst TXFIELD {0} {1} """, tf.ID, tf.Flags);
                    Escape(sb, (tf.Name ?? string.Empty).Replace("\"", "\"\""));
                    sb.Append("\"}{\\fldrslt ");
                    if (tf.length == 0)
                        sb.Append("}}");
                    else
                        open.Push(i + tf.length);
                }
                if (i == t.Length)
                    break;
                switch (t[i])
                {
                    case TextPart.RowStart:
                        List<int[]> cells = TableLayout.Cells(t, TableLayout.RowAt(t, i));
                        sb.Append(@"\trowd");
                        for (int c = 1; c <= cells.Count; c++)
                            sb.Append(@"\cellx").Append(9000 * c / cells.Count);
                        sb.Append(@"\pard\intbl ");
                        break;
                    case TextPart.CellEnd:
                        sb.Append(@"\cell ");
                        break;
                    case TextPart.RowEnd:
                        sb.Append(@"\row\pard ");
                        break;
                    case TextPart.SectionBreak:
                        sb.Append(@"\sect");
                        Section(sb, doc.Sections[++section]);
                        break;
                    case Picture.Char:
                        Picture pic = part.Pictures.Find(p => p.position == i);
                        if (pic == null)
                            goto default;
                        sb.AppendFormat(CultureInfo.InvariantCulture, @"{{\pict\{0}\picwgoal{1}\pichgoal{2} ", pic.Format, pic.Width, pic.Height);
                        foreach (byte b in pic.Data)
                            sb.Append(b.ToString("x2", CultureInfo.InvariantCulture));
                        sb.Append('}');
                        break;
                    default:
                        Escape(sb, t[i].ToString());
                        break;
                }
            }
        }

        private static void Escape(StringBuilder sb, string s)
        {
            foreach (char c in s)
            {
                if (c == '\\' || c == '{' || c == '}')
                    sb.Append('\\').Append(c);
                else if (c == '\n')
                    sb.Append(@"\par ");
                else if (c == '\t')
                    sb.Append(@"\tab ");
                else if (c == '\f')
                    sb.Append(@"\page ");
                else if (c > 127)
                    sb.Append(@"\u").Append(((short)c).ToString(CultureInfo.InvariantCulture)).Append('?');
                else if (c >= 32)
                    sb.Append(c);
            }
        }
    }
}
