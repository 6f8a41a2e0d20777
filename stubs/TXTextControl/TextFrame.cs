// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TextFrame: a text box anchored at a position of the main text, with text, fields and tables of its own.
namespace TXTextControl
{
    public class TextFrame : FrameBase
    {
        internal readonly TextPart Part;
        internal int position;

        internal TextFrame(TextPart part, int textPosition)
        {
            Part = part;
            position = textPosition;
        }

        public TextFieldCollection TextFields
        {
            get { return new TextFieldCollection(Part); }
        }

        /// <summary>The main text position the frame is anchored at.</summary>
        public int TextPosition
        {
            get { return position; }
        }

        public Selection Selection
        {
            get { return Part.Selection; }
            set { Part.Selection.Set(value.Start, value.Length); }
        }

        public TableCollection Tables
        {
            get { return new TableCollection(Part); }
        }
    }
}
