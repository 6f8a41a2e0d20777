// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TextPart: one run of document text (the main text, a header or footer, a text frame) with its fields,
// frames, pictures and selection. Tables live in the text as structure characters.
using System.Collections.Generic;
using System.Text;

namespace TXTextControl
{
    internal class TextPart
    {
        /// <summary>A table row is RowStart, each cell's text closed by CellEnd, then RowEnd.</summary>
        internal const char RowStart = '\u0002', RowEnd = '\u0003', CellEnd = '\u0007', SectionBreak = '\u001D';

        internal readonly StringBuilder Text = new StringBuilder();
        internal readonly List<TextField> Fields = new List<TextField>();
        internal readonly List<TextFrame> Frames = new List<TextFrame>();
        internal readonly List<Picture> Pictures = new List<Picture>();
        internal readonly Selection Selection;
        internal DocumentModel Document;

        internal TextPart(DocumentModel document)
        {
            Document = document;
            Selection = new Selection(this);
        }

        /// <summary>The text of the range with the fields wholly inside it and the frames and pictures in it.</summary>
        internal Fragment Copy(int start, int length)
        {
            Fragment f = new Fragment(Text.ToString(start, length));
            int end = start + length;
            foreach (TextField tf in Fields)
            {
                if (Inside(tf, start, end))
                    f.Fields.Add(tf.CopyAt(tf.start - start));
            }
            foreach (TextFrame fr in Frames)
            {
                if (fr.position >= start && fr.position < end)
                    f.Frames.Add(new KeyValuePair<int, Fragment>(fr.position - start, fr.Part.Copy(0, fr.Part.Text.Length)));
            }
            foreach (Picture p in Pictures)
            {
                if (p.position >= start && p.position < end)
                    f.Pictures.Add(p.CopyAt(p.position - start));
            }
            return f;
        }

        /// <summary>
        /// Replaces length characters at start with the fragment. Fields and frames inside the range go, later
        /// ones move; text inserted at a field's start goes before it, text inserted inside it makes it longer.
        /// </summary>
        internal void Replace(int start, int length, Fragment f)
        {
            int end = start + length, n = f.Text.Length;
            if (length > 0)
            {
                Fields.RemoveAll(tf => Inside(tf, start, end) && tf.Detach());
                Frames.RemoveAll(fr => fr.position >= start && fr.position < end);
                Pictures.RemoveAll(p => p.position >= start && p.position < end);
            }
            foreach (TextField tf in Fields)
            {
                int fe = tf.start + tf.length;
                tf.start = MapStart(tf.start, start, end, n);
                tf.length = (fe <= start ? fe : fe <= end ? start + n : fe - length + n) - tf.start;
            }
            foreach (TextFrame fr in Frames)
                fr.position = MapStart(fr.position, start, end, n);
            foreach (Picture p in Pictures)
                p.position = MapStart(p.position, start, end, n);
            Text.Remove(start, length).Insert(start, f.Text);
            foreach (TextField tf in f.Fields)
                Fields.Add(tf.CopyAt(tf.start + start).Attach(this));
            foreach (Picture p in f.Pictures)
                Pictures.Add(p.CopyAt(p.position + start));
            if (Document != null && this == Document.Main)
            {
                foreach (KeyValuePair<int, Fragment> fr in f.Frames)
                    Frames.Add(new TextFrame(FromFragment(fr.Value), fr.Key + start));
            }
            Changed();
        }

        /// <summary>Puts the field's text at pos and the field around it.</summary>
        internal void AddField(TextField tf, int pos)
        {
            string text = tf.Text;
            Replace(pos, 0, new Fragment(text));
            tf.Attach(this).start = pos;
            tf.length = text.Length;
            Fields.Add(tf);
            Changed();
        }

        /// <summary>Removes the field and its text.</summary>
        internal void RemoveField(TextField tf)
        {
            Fields.Remove(tf);
            int start = tf.start, length = tf.length;
            tf.Detach();
            Replace(start, length, new Fragment(string.Empty));
        }

        /// <summary>Replaces the field's text; later fields and frames move.</summary>
        internal void SetFieldText(TextField tf, string value)
        {
            int end = tf.start + tf.length, delta = value.Length - tf.length;
            Text.Remove(tf.start, tf.length).Insert(tf.start, value);
            foreach (TextField o in Fields)
            {
                if (o != tf && o.start >= end)
                    o.start += delta;
            }
            foreach (TextFrame fr in Frames)
            {
                if (fr.position >= end)
                    fr.position += delta;
            }
            Pictures.RemoveAll(p => p.position >= tf.start && p.position < end);
            foreach (Picture p in Pictures)
            {
                if (p.position >= end)
                    p.position += delta;
            }
            tf.length = value.Length;
            Changed();
        }

        internal TextPart FromFragment(Fragment f)
        {
            TextPart part = new TextPart(Document);
            part.Replace(0, 0, f);
            return part;
        }

        internal void Changed()
        {
            Fields.Sort((a, b) => a.start.CompareTo(b.start));
            if (Document != null)
                Document.OnChanged();
        }

        private static bool Inside(TextField tf, int start, int end)
        {
            return tf.start >= start && tf.start + tf.length <= end && tf.start < end;
        }

        private static int MapStart(int x, int start, int end, int n)
        {
            return x < start ? x : x < end ? start + n : x - (end - start) + n;
        }
    }
}
