// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TextFrameCollection: the frames of the main text.
using System.Collections;

namespace TXTextControl
{
    public class TextFrameCollection : IEnumerable
    {
        private readonly TextPart _part;

        internal TextFrameCollection(TextPart part)
        {
            _part = part;
        }

        public IEnumerator GetEnumerator()
        {
            return _part.Frames.ToArray().GetEnumerator();
        }
    }
}
