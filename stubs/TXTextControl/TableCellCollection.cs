// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TableCellCollection: the cells of a table.
using System.Collections.Generic;

namespace TXTextControl
{
    public class TableCellCollection
    {
        private readonly Table _table;

        internal TableCellCollection(Table table)
        {
            _table = table;
        }

        /// <summary>The cell at the caret, or null.</summary>
        public TableCell GetItem()
        {
            List<int[]> rows = _table.GetRows();
            int p = _table.Part.Selection.Start;
            int row = TableLayout.RowNumber(rows, p);
            if (row == 0)
                return null;
            List<int[]> cells = TableLayout.Cells(_table.Part.Text, rows[row - 1]);
            int column = cells.FindIndex(c => p <= c[1]);
            return new TableCell(_table, row, column < 0 ? cells.Count : column + 1);
        }

        /// <summary>The cell at row and column (from 1), or null.</summary>
        public TableCell GetItem(int row, int column)
        {
            List<int[]> rows = _table.GetRows();
            if (row < 1 || row > rows.Count || column < 1 || column > TableLayout.Cells(_table.Part.Text, rows[row - 1]).Count)
                return null;
            return new TableCell(_table, row, column);
        }
    }
}
