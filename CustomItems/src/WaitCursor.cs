using System;
using System.Windows.Forms;

namespace CustomItems
{
    /// <summary>
    /// Scoped cursor change: create in a using block so Dispose restores the previous cursor even
    /// if the work throws.
    /// </summary>
    public sealed class WaitCursor : IDisposable
    {
        /// <summary>
        /// Cursor before we've changed it.
        /// </summary>
        private Cursor oldCursor;

        private bool bResetCursor;

        /// <summary>
        /// Instansiate the WaitCursor and change the Hour Glass
        /// </summary>
        public WaitCursor()
            : this(Cursors.WaitCursor)
        {
        }

        /// <summary>
        /// Instansiate the WaitCursor and change for a specific cursor to display
        /// </summary>
        public WaitCursor(Cursor cursor)
        {
            // When the requested cursor is already showing, nothing is changed, so Dispose leaves
            // the cursor alone.
            if (Cursor.Current != cursor)
            {
                this.bResetCursor = true;
                this.oldCursor = Cursor.Current;
                Cursor.Current = cursor;
            }
        }

        /// <summary>
        /// Restore the cursor back to the old cursor.
        /// </summary>
        public void Dispose()
        {
            if (!bResetCursor)
            {
                return;
            }

            // With no cursor recorded, fall back to the default arrow rather than setting a null
            // cursor.
            if (null == this.oldCursor)
            {
                Cursor.Current = Cursors.Default;
            }
            else
            {
                Cursor.Current = this.oldCursor;
            }
        }
    }
}
