// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TextFieldCollection: the fields of one text part, in document order.
using System.Collections;

namespace TXTextControl
{
    public class TextFieldCollection : IEnumerable
    {
        private readonly TextPart _part;

        internal TextFieldCollection(TextPart part)
        {
            _part = part;
        }

        /// <summary>Inserts the field with its text at the caret.</summary>
        public void Add(TextField textField)
        {
            int start, length;
            _part.Selection.Range(out start, out length);
            _part.AddField(textField, start);
            _part.Selection.Set(start + textField.Length, 0);
        }

        /// <summary>Removes the field and its text from whichever part holds it.</summary>
        public void Remove(TextField textField)
        {
            if (textField != null && textField.part != null)
                textField.part.RemoveField(textField);
        }

        /// <summary>Enumerates a copy, so fields may change or go while it runs.</summary>
        public IEnumerator GetEnumerator()
        {
            return _part.Fields.ToArray().GetEnumerator();
        }
    }
}
