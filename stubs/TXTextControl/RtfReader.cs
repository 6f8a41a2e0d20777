// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// RtfReader: reads the RTF that RtfWriter writes, and the same subset of other RTF (text, paragraphs, tabs, page
// and section breaks, page setup, headers and footers, tables, text boxes, pictures); formatting, fonts and
// unknown destinations are skipped, and fields other than text fields keep their result text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace TXTextControl
{
    internal class RtfReader
    {
        private static readonly HashSet<string> Skipped = new HashSet<string>
        {
            "fonttbl", "colortbl", "stylesheet", "info", "object", "footnote", "listtable", "listoverridetable",
            "rsidtbl", "xmlnstbl", "filetbl", "revtbl", "generator", "themedata", "colorschememapping", "latentstyles",
            "datastore", "shprslt", "nonshppict", "sp"
        };
        private static readonly Dictionary<string, char> Symbols = new Dictionary<string, char>
        {
            { "emdash", '\u2014' }, { "endash", '\u2013' }, { "bullet", '\u2022' }, { "lquote", '\u2018' },
            { "rquote", '\u2019' }, { "ldblquote", '\u201C' }, { "rdblquote", '\u201D' }, { "emspace", ' ' }, { "enspace", ' ' }
        };

        private class FieldInfo
        {
            internal TextPart Part;
            internal StringBuilder Inst = new StringBuilder();
            internal int Result = -1;
        }

        private class PictInfo
        {
            internal StringBuilder Hex = new StringBuilder();
            internal string Format = "pngblip";
            internal int Width, Height;
        }

        private class State
        {
            internal TextPart Part;
            internal bool Skip, Star, OwnsField, OwnsFrame, OwnsPict;
            internal int Uc = 1;
            internal StringBuilder Inst;
            internal FieldInfo Field;
            internal PictInfo Pict;

            internal State Clone()
            {
                return new State { Part = Part, Skip = Skip, Uc = Uc, Inst = Inst, Field = Field, Pict = Pict };
            }
        }

        private readonly string _s;
        private int _i, _skip;
        private readonly DocumentModel _doc = new DocumentModel();
        private Section _section;
        private Encoding _ansi = Encoding.GetEncoding(1252);
        private readonly HashSet<TextPart> _inRow = new HashSet<TextPart>();

        private RtfReader(string rtf)
        {
            _s = rtf;
            _section = _doc.Sections[0];
        }

        /// <summary>The document of the RTF text; throws when the text is not RTF.</summary>
        internal static DocumentModel Read(string rtf)
        {
            if (rtf == null || !rtf.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal))
                throw new FormatException("Not an RTF document.");
            RtfReader reader = new RtfReader(rtf);
            reader.Parse();
            return reader._doc;
        }

        private void Parse()
        {
            State st = new State { Part = _doc.Main };
            Stack<State> stack = new Stack<State>();
            while (_i < _s.Length)
            {
                char c = _s[_i++];
                if (c == '{')
                {
                    stack.Push(st);
                    st = st.Clone();
                    _skip = 0;
                }
                else if (c == '}')
                {
                    if (stack.Count == 0)
                        break;
                    Close(st, stack.Peek());
                    st = stack.Pop();
                    _skip = 0;
                }
                else if (c == '\\')
                    Control(st);
                else if (c != '\r' && c != '\n')
                    Put(st, c > 127 && c < 256 ? _ansi.GetString(new[] { (byte)c })[0] : c);
            }
            // A section without a header or footer of its own shows the one before.
            for (int i = 1; i < _doc.Sections.Count; i++)
            {
                foreach (HeaderFooterType type in _doc.Sections[i - 1].HeadersAndFooters.Items.Keys)
                {
                    if (_doc.Sections[i].HeadersAndFooters.GetItem(type) == null)
                        _doc.Sections[i].HeadersAndFooters.Create(type).ConnectedToPrevious = true;
                }
            }
        }

        private void Control(State st)
        {
            if (_i >= _s.Length)
                return;
            char c = _s[_i];
            if (!char.IsLetter(c))
            {
                _i++;
                int b;
                if (c == '\'' && _i + 2 <= _s.Length && int.TryParse(_s.Substring(_i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b))
                {
                    _i += 2;
                    Put(st, _ansi.GetString(new[] { (byte)b })[0]);
                }
                else if (c == '*')
                    st.Star = true;
                else if (c == '~')
                    Put(st, '\u00A0');
                else if (c == '_')
                    Put(st, '-');
                else if (c == '\r' || c == '\n')
                    Put(st, '\n');
                else if (c == '\\' || c == '{' || c == '}')
                    Put(st, c);
                return;
            }
            int start = _i;
            while (_i < _s.Length && char.IsLetter(_s[_i]))
                _i++;
            string word = _s.Substring(start, _i - start);
            int ps = _i, n;
            if (_i < _s.Length && _s[_i] == '-')
                _i++;
            while (_i < _s.Length && char.IsDigit(_s[_i]))
                _i++;
            int.TryParse(_s.Substring(ps, _i - ps), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out n);
            if (_i < _s.Length && _s[_i] == ' ')
                _i++;
            Word(st, word, n);
        }

        private void Word(State st, string word, int n)
        {
            bool star = st.Star;
            st.Star = false;
            int d = Array.IndexOf(RtfWriter.DocumentWords, word), s = Array.IndexOf(RtfWriter.SectionWords, word);
            char symbol;
            if (d >= 0)
            {
                SetPage(_doc.Page, d, n);
                SetPage(_section.Page, d, n);
            }
            else if (s >= 0)
                SetPage(_section.Page, s, n);
            else if (Symbols.TryGetValue(word, out symbol))
                Put(st, symbol);
            else
            {
                switch (word)
                {
                    case "par":
                    case "line":
                        Put(st, '\n');
                        break;
                    case "tab":
                        Put(st, '\t');
                        break;
                    case "page":
                        Put(st, '\f');
                        break;
                    case "sect":
                        if (st.Part != _doc.Main || st.Skip)
                            break;
                        Put(st, TextPart.SectionBreak);
                        _section = new Section(_doc, _section.Page.Clone());
                        _doc.Sections.Add(_section);
                        break;
                    case "sectd":
                        _section.Page = _doc.Page.Clone();
                        break;
                    case "trowd":
                    case "intbl":
                        OpenRow(st);
                        break;
                    case "cell":
                        OpenRow(st);
                        Put(st, TextPart.CellEnd);
                        break;
                    case "row":
                        if (!st.Skip && _inRow.Remove(st.Part))
                            Put(st, TextPart.RowEnd);
                        break;
                    case "field":
                        st.Field = new FieldInfo { Part = st.Part };
                        st.OwnsField = true;
                        break;
                    case "fldinst":
                        st.Inst = st.Field != null ? st.Field.Inst : new StringBuilder();
                        break;
                    case "fldrslt":
                        if (st.Field != null)
                            st.Field.Result = st.Part.Text.Length;
                        break;
                    case "shpinst":
                        break;
                    case "pict":
                        st.Pict = new PictInfo();
                        st.OwnsPict = true;
                        break;
                    case "pngblip":
                    case "jpegblip":
                    case "emfblip":
                    case "wmetafile":
                    case "dibitmap":
                        if (st.Pict != null)
                            st.Pict.Format = n > 0 ? word + n.ToString(CultureInfo.InvariantCulture) : word;
                        break;
                    case "picwgoal":
                        if (st.Pict != null)
                            st.Pict.Width = n;
                        break;
                    case "pichgoal":
                        if (st.Pict != null)
                            st.Pict.Height = n;
                        break;
                    case "shptxt":
                        st.Part = new TextPart(_doc);
                        st.OwnsFrame = true;
                        break;
                    case "header":
                    case "headerl":
                    case "headerr":
                        HeaderFooter(st, HeaderFooterType.Header);
                        break;
                    case "footer":
                    case "footerl":
                    case "footerr":
                        HeaderFooter(st, HeaderFooterType.Footer);
                        break;
                    case "headerf":
                        HeaderFooter(st, HeaderFooterType.FirstPageHeader);
                        break;
                    case "footerf":
                        HeaderFooter(st, HeaderFooterType.FirstPageFooter);
                        break;
                    case "u":
                        Put(st, (char)(n < 0 ? n + 65536 : n));
                        _skip = st.Uc;
                        break;
                    case "uc":
                        st.Uc = n;
                        break;
                    case "ansicpg":
                        try
                        {
                            _ansi = Encoding.GetEncoding(n);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    case "bin":
                        _i += n;
                        break;
                    default:
                        if (star || Skipped.Contains(word))
                            st.Skip = true;
                        break;
                }
            }
        }

        private static void SetPage(PageSetup p, int index, int value)
        {
            switch (index)
            {
                case 0: p.Left = value; break;
                case 1: p.Right = value; break;
                case 2: p.Top = value; break;
                case 3: p.Bottom = value; break;
                case 4: p.Width = value; break;
                case 5: p.Height = value; break;
                default: p.Landscape = true; break;
            }
        }

        private void HeaderFooter(State st, HeaderFooterType type)
        {
            if (!st.Skip)
                st.Part = _section.HeadersAndFooters.Create(type).Part;
        }

        private void OpenRow(State st)
        {
            if (!st.Skip && st.Inst == null && _inRow.Add(st.Part))
                st.Part.Text.Append(TextPart.RowStart);
        }

        private void Put(State st, char c)
        {
            if (st.Skip)
                return;
            if (_skip > 0)
                _skip--;
            else if (st.Pict != null)
            {
                if (Uri.IsHexDigit(c))
                    st.Pict.Hex.Append(c);
            }
            else if (st.Inst != null)
                st.Inst.Append(c);
            else
                st.Part.Text.Append(c);
        }

        /// <summary>Ends a group: a text field group becomes a field over its result text, a text box a frame
        /// at the current main text position, a picture a picture character.</summary>
        private void Close(State st, State parent)
        {
            if (st.OwnsPict && !st.Skip && parent.Pict == null)
            {
                byte[] data = new byte[st.Pict.Hex.Length / 2];
                for (int i = 0; i < data.Length; i++)
                    data[i] = byte.Parse(st.Pict.Hex.ToString(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                st.Part.Pictures.Add(new Picture(st.Pict.Format, data, st.Pict.Width, st.Pict.Height) { position = st.Part.Text.Length });
                st.Part.Text.Append(Picture.Char);
            }
            string inst = st.OwnsField ? st.Field.Inst.ToString().Trim() : string.Empty;
            if (inst.StartsWith("TXFIELD ", StringComparison.Ordinal))
            {
                string[] words = inst.Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
                int q = inst.IndexOf('"');
                TextPart part = st.Field.Part;
                TextField tf = new TextField { ID = int.Parse(words[1], CultureInfo.InvariantCulture), Flags = int.Parse(words[2], CultureInfo.InvariantCulture) };
                tf.Name = q < 0 ? string.Empty : inst.Substring(q + 1, Math.Max(0, inst.LastIndexOf('"') - q - 1)).Replace("\"\"", "\"");
                tf.Attach(part).start = st.Field.Result < 0 ? part.Text.Length : st.Field.Result;
                tf.length = part.Text.Length - tf.start;
                part.Fields.Add(tf);
                part.Changed();
            }
            if (st.OwnsFrame && parent.Part == _doc.Main && !parent.Skip)
                _doc.Main.Frames.Add(new TextFrame(st.Part, _doc.Main.Text.Length));
        }
    }
}
