// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TextField: a marked run of document text with a number (ID), a name and four flags.
namespace TXTextControl
{
    public class TextField
    {
        internal TextPart part;
        internal int start, length;
        private string _text = string.Empty;

        public TextField()
        {
        }

        public int ID { get; set; }

        public string Name { get; set; } = string.Empty;

        public bool DoubledInputPosition { get; set; }

        public bool Deleteable { get; set; }

        public bool Editable { get; set; }

        public bool ShowActivated { get; set; }

        /// <summary>The field's text; setting it replaces the text in the document.</summary>
        public string Text
        {
            get { return part == null ? _text : part.Text.ToString(start, length); }
            set
            {
                if (part == null)
                    _text = value ?? string.Empty;
                else
                    part.SetFieldText(this, value ?? string.Empty);
            }
        }

        /// <summary>Character position (from 0) in its text part.</summary>
        public int Start
        {
            get { return start; }
        }

        public int Length
        {
            get { return part == null ? _text.Length : length; }
        }

        internal int Flags
        {
            get { return (DoubledInputPosition ? 1 : 0) | (Deleteable ? 2 : 0) | (Editable ? 4 : 0) | (ShowActivated ? 8 : 0); }
            set
            {
                DoubledInputPosition = (value & 1) != 0;
                Deleteable = (value & 2) != 0;
                Editable = (value & 4) != 0;
                ShowActivated = (value & 8) != 0;
            }
        }

        /// <summary>A detached copy at the given position.</summary>
        internal TextField CopyAt(int position)
        {
            return new TextField { ID = ID, Name = Name, Flags = Flags, _text = Text, start = position, length = Length };
        }

        internal TextField Attach(TextPart owner)
        {
            part = owner;
            return this;
        }

        /// <summary>Leaves the document, keeping its text.</summary>
        internal bool Detach()
        {
            _text = Text;
            part = null;
            return true;
        }
    }
}
