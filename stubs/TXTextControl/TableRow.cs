// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TableRow: one row of a table.
namespace TXTextControl
{
    public class TableRow
    {
        private readonly Table _table;
        private readonly int _row;

        internal TableRow(Table table, int row)
        {
            _table = table;
            _row = row;
        }

        /// <summary>Selects the row; when the selection ends where the row starts, the row is added to it.</summary>
        public void Select()
        {
            int[] row = _table.GetRows()[_row - 1];
            int start, length;
            _table.Part.Selection.Range(out start, out length);
            if (length == 0 || start + length != row[0])
                start = row[0];
            _table.Part.Selection.Set(start, row[1] + 1 - start);
        }
    }
}
