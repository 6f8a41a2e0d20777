// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// TableLayout: finds table rows and cells in a text part from its structure characters.
using System.Collections.Generic;
using System.Text;

namespace TXTextControl
{
    internal static class TableLayout
    {
        /// <summary>{RowStart index, RowEnd index} of the row holding position p, or null. A position just before a
        /// row's start counts as in that row.</summary>
        internal static int[] RowAt(StringBuilder t, int p)
        {
            p = p > t.Length ? t.Length : p;
            int s = p < t.Length && t[p] == TextPart.RowStart ? p : -1;
            for (int i = p - 1; i >= 0 && s < 0; i--)
            {
                if (t[i] == TextPart.RowEnd)
                    return null;
                if (t[i] == TextPart.RowStart)
                    s = i;
            }
            for (int e = s + 1; s >= 0 && e < t.Length; e++)
            {
                if (t[e] == TextPart.RowEnd)
                    return new[] { s, e };
            }
            return null;
        }

        /// <summary>The rows of the table holding position p (rows that follow each other directly), or null.</summary>
        internal static List<int[]> Rows(StringBuilder t, int p)
        {
            int[] row = RowAt(t, p);
            if (row == null)
                return null;
            List<int[]> rows = new List<int[]> { row };
            for (int[] r = row; r != null && r[0] > 0 && t[r[0] - 1] == TextPart.RowEnd; )
            {
                r = RowAt(t, r[0] - 1);
                if (r != null)
                    rows.Insert(0, r);
            }
            for (int[] r = row; r != null && r[1] + 1 < t.Length && t[r[1] + 1] == TextPart.RowStart; )
            {
                r = RowAt(t, r[1] + 1);
                if (r != null)
                    rows.Add(r);
            }
            return rows;
        }

        /// <summary>{first character, CellEnd index} of each cell of the row.</summary>
        internal static List<int[]> Cells(StringBuilder t, int[] row)
        {
            List<int[]> cells = new List<int[]>();
            for (int i = row[0] + 1, cs = i; i < row[1]; i++)
            {
                if (t[i] == TextPart.CellEnd)
                {
                    cells.Add(new[] { cs, i });
                    cs = i + 1;
                }
            }
            return cells;
        }

        /// <summary>Row number (from 1) of the row holding p, 0 when none.</summary>
        internal static int RowNumber(List<int[]> rows, int p)
        {
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i][0] <= p && p <= rows[i][1])
                    return i + 1;
            }
            return 0;
        }
    }
}
