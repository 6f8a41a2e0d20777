// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// Table: a table of a text part, found again from the caret each time it is used.
using System.Collections.Generic;

namespace TXTextControl
{
    public class Table
    {
        internal readonly TextPart Part;
        private readonly int _anchor;

        internal Table(TextPart part, int anchor)
        {
            Part = part;
            _anchor = anchor;
        }

        public TableCellCollection Cells
        {
            get { return new TableCellCollection(this); }
        }

        public TableRowCollection Rows
        {
            get { return new TableRowCollection(this); }
        }

        /// <summary>The rows of the table at the caret, or of the table where it was found.</summary>
        internal List<int[]> GetRows()
        {
            return TableLayout.Rows(Part.Text, Part.Selection.Start) ?? TableLayout.Rows(Part.Text, _anchor) ?? new List<int[]>();
        }
    }
}
