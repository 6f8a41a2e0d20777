// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// Selection: the caret and selected range of a text part; typing, deleting, copying and pasting go through it.
namespace TXTextControl
{
    public class Selection
    {
        private readonly TextPart _part;
        private int _start, _length;

        /// <summary>A position to give to a control's or frame's Selection.</summary>
        public Selection(int start, int length)
        {
            _start = start;
            _length = length;
        }

        internal Selection(TextPart part)
        {
            _part = part;
        }

        public int Start
        {
            get { return _part == null ? _start : Clamp(_start); }
            set { _start = value; }
        }

        /// <summary>Negative selects backwards from Start.</summary>
        public int Length
        {
            get { return _length; }
            set { _length = value; }
        }

        /// <summary>The selected text; setting it replaces the selection (an empty string deletes it) and leaves
        /// the caret after the new text.</summary>
        public string Text
        {
            get
            {
                int start, length;
                Range(out start, out length);
                return _part.Text.ToString(start, length);
            }
            set { Insert(new Fragment(value)); }
        }

        /// <summary>Saves the selected text with its fields.</summary>
        public void Save(out byte[] data, BinaryStreamType binaryStreamType)
        {
            int start, length;
            Range(out start, out length);
            data = _part.Copy(start, length).ToBytes(binaryStreamType);
        }

        /// <summary>Pastes saved text at the selection.</summary>
        public void Load(byte[] data, BinaryStreamType binaryStreamType)
        {
            Insert(Fragment.FromBytes(data));
        }

        /// <summary>Pastes the body of an RTF document at the selection.</summary>
        public void Load(string data, StringStreamType stringStreamType, LoadSettings loadSettings)
        {
            DocumentModel doc = RtfReader.Read(data);
            Insert(doc.Main.Copy(0, doc.Main.Text.Length));
        }

        internal void Set(int start, int length)
        {
            _start = start;
            _length = length;
        }

        /// <summary>The selected range, forwards and within the text.</summary>
        internal void Range(out int start, out int length)
        {
            int a = Clamp(_start), b = Clamp(_start + _length);
            start = a < b ? a : b;
            length = a < b ? b - a : a - b;
        }

        /// <summary>Replaces the selection; table rows pasted in a table go in before the caret's row.</summary>
        private void Insert(Fragment f)
        {
            int start, length;
            Range(out start, out length);
            int[] row = f.IsRows ? TableLayout.RowAt(_part.Text, start) : null;
            if (row != null)
            {
                start = row[0];
                length = 0;
            }
            _part.Replace(start, length, f);
            Set(start + f.Text.Length, 0);
        }

        private int Clamp(int p)
        {
            return p < 0 ? 0 : p > _part.Text.Length ? _part.Text.Length : p;
        }
    }
}
