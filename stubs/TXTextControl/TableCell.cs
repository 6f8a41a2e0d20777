// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TableCell: one cell of a table, by row and column (from 1).
using System.Collections.Generic;

namespace TXTextControl
{
    public class TableCell
    {
        private readonly Table _table;

        internal TableCell(Table table, int row, int column)
        {
            _table = table;
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }

        /// <summary>Selects the cell's text.</summary>
        public void Select()
        {
            List<int[]> rows = _table.GetRows();
            int[] cell = TableLayout.Cells(_table.Part.Text, rows[Row - 1])[Column - 1];
            _table.Part.Selection.Set(cell[0], cell[1] - cell[0]);
        }
    }
}
