// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TableCollection: the tables of a text part.
namespace TXTextControl
{
    public class TableCollection
    {
        private readonly TextPart _part;

        internal TableCollection(TextPart part)
        {
            _part = part;
        }

        /// <summary>The table at the caret, or null.</summary>
        public Table GetItem()
        {
            int p = _part.Selection.Start;
            return TableLayout.RowAt(_part.Text, p) == null ? null : new Table(_part, p);
        }
    }
}
