// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// Fragment: a piece of a document (text, fields, text frames, pictures) as copied, pasted and saved in the internal format.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TXTextControl
{
    internal class Fragment
    {
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("TXSF");

        internal readonly string Text;
        /// <summary>Detached fields, Start relative to the fragment.</summary>
        internal readonly List<TextField> Fields = new List<TextField>();
        internal readonly List<KeyValuePair<int, Fragment>> Frames = new List<KeyValuePair<int, Fragment>>();
        internal readonly List<Picture> Pictures = new List<Picture>();

        internal Fragment(string text)
        {
            Text = text ?? string.Empty;
        }

        /// <summary>True when the fragment is whole table rows.</summary>
        internal bool IsRows
        {
            get { return Text.Length > 1 && Text[0] == TextPart.RowStart && Text[Text.Length - 1] == TextPart.RowEnd; }
        }

        /// <summary>The internal format: a header, then text and fields in UTF-8 or, for the Unicode format, UTF-16.</summary>
        internal byte[] ToBytes(BinaryStreamType type)
        {
            bool unicode = type == BinaryStreamType.InternalUnicodeFormat;
            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(Magic, 0, Magic.Length);
                ms.WriteByte(unicode ? (byte)1 : (byte)0);
                using (BinaryWriter w = new BinaryWriter(ms, unicode ? Encoding.Unicode : Encoding.UTF8))
                {
                    Write(w);
                    w.Flush();
                    return ms.ToArray();
                }
            }
        }

        internal static Fragment FromBytes(byte[] data)
        {
            if (data == null || data.Length <= Magic.Length || Encoding.ASCII.GetString(data, 0, Magic.Length) != "TXSF")
                throw new InvalidDataException("Not a text control internal format.");
            using (MemoryStream ms = new MemoryStream(data, Magic.Length + 1, data.Length - Magic.Length - 1))
            using (BinaryReader r = new BinaryReader(ms, data[Magic.Length] == 1 ? Encoding.Unicode : Encoding.UTF8))
            {
                return Read(r);
            }
        }

        private void Write(BinaryWriter w)
        {
            w.Write(Text);
            w.Write(Fields.Count);
            foreach (TextField tf in Fields)
            {
                w.Write(tf.start);
                w.Write(tf.ID);
                w.Write(tf.Name ?? string.Empty);
                w.Write(tf.Text);
                w.Write((byte)tf.Flags);
            }
            w.Write(Frames.Count);
            foreach (KeyValuePair<int, Fragment> fr in Frames)
            {
                w.Write(fr.Key);
                fr.Value.Write(w);
            }
            w.Write(Pictures.Count);
            foreach (Picture p in Pictures)
            {
                w.Write(p.position);
                w.Write(p.Format);
                w.Write(p.Data.Length);
                w.Write(p.Data);
                w.Write(p.Width);
                w.Write(p.Height);
            }
        }

        private static Fragment Read(BinaryReader r)
        {
            Fragment f = new Fragment(r.ReadString());
            for (int n = r.ReadInt32(); n > 0; n--)
            {
                int start = r.ReadInt32();
                TextField tf = new TextField { ID = r.ReadInt32(), Name = r.ReadString(), Text = r.ReadString(), Flags = r.ReadByte() };
                f.Fields.Add(tf.CopyAt(start));
            }
            for (int n = r.ReadInt32(); n > 0; n--)
            {
                int anchor = r.ReadInt32();
                f.Frames.Add(new KeyValuePair<int, Fragment>(anchor, Read(r)));
            }
            for (int n = r.ReadInt32(); n > 0; n--)
            {
                int pos = r.ReadInt32();
                string format = r.ReadString();
                f.Pictures.Add(new Picture(format, r.ReadBytes(r.ReadInt32()), r.ReadInt32(), r.ReadInt32()) { position = pos });
            }
            return f;
        }
    }
}
