// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TableRowCollection: the rows of a table.
using System.Collections.Generic;
using System.Text;

namespace TXTextControl
{
    public class TableRowCollection
    {
        private readonly Table _table;

        internal TableRowCollection(Table table)
        {
            _table = table;
        }

        /// <summary>The row with the number (from 1), or null.</summary>
        public TableRow GetItem(int row)
        {
            return row < 1 || row > _table.GetRows().Count ? null : new TableRow(_table, row);
        }

        /// <summary>Adds empty rows, with as many cells as the caret's row, after it.</summary>
        public void Add(TableAddPosition position, int count)
        {
            List<int[]> rows = _table.GetRows();
            int row = TableLayout.RowNumber(rows, _table.Part.Selection.Start);
            if (row == 0)
                return;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < count; i++)
                sb.Append(TextPart.RowStart).Append(TextPart.CellEnd, TableLayout.Cells(_table.Part.Text, rows[row - 1]).Count).Append(TextPart.RowEnd);
            _table.Part.Replace(rows[row - 1][1] + 1, 0, new Fragment(sb.ToString()));
        }

        /// <summary>Removes the rows the selection touches (the caret's row when nothing is selected).</summary>
        public void Remove()
        {
            int start, length;
            _table.Part.Selection.Range(out start, out length);
            List<int[]> hit = _table.GetRows().FindAll(r => length == 0 ? r[0] <= start && start <= r[1] : r[0] < start + length && r[1] >= start);
            if (hit.Count == 0)
                return;
            int from = hit[0][0];
            _table.Part.Replace(from, hit[hit.Count - 1][1] + 1 - from, new Fragment(string.Empty));
            _table.Part.Selection.Set(from, 0);
        }
    }

    public enum TableAddPosition { After }
}
