using System.Data;

namespace FlowSizeTool.UndoActions
{
    /// <summary>
    /// One recorded change of the user's data that UndoRedo can take back and make again.
    /// </summary>
    public abstract class UndoAction
    {
        public abstract void Undo();

        public abstract void Redo();
    }

    /// <summary>
    /// A column of a row set to a new value (UndoRedoType.ColumnActionChange).
    /// </summary>
    public class ColumnChangeAction : UndoAction
    {
        private DataRow _row;
        private DataColumn _column;
        private object _oldValue;
        private object _newValue;

        public ColumnChangeAction(DataRow row, DataColumn column, object oldValue, object newValue)
        {
            _row = row;
            _column = column;
            _oldValue = oldValue;
            _newValue = newValue;
        }

        public override void Undo()
        {
            _row[_column] = _oldValue;
        }

        public override void Redo()
        {
            _row[_column] = _newValue;
        }
    }

    /// <summary>
    /// A row added to its table (UndoRedoType.RowActionAdd). The same row object leaves and comes
    /// back, so the other actions that hold it stay good.
    /// </summary>
    public class RowAddAction : UndoAction
    {
        protected DataRow _row;
        protected object[] _values;

        public RowAddAction(DataRow row)
        {
            _row = row;
        }

        public override void Undo()
        {
            Remove();
        }

        public override void Redo()
        {
            Restore();
        }

        protected void Remove()
        {
            _values = _row.ItemArray;
            _row.Delete();
        }

        protected void Restore()
        {
            if (_row.RowState == DataRowState.Deleted)
            {
                // A row the table held when the history began is only marked deleted.
                _row.RejectChanges();
                _row.ItemArray = _values;
            }
            else
            {
                // An added row leaves the table without its data: it gets its values back first.
                _row.BeginEdit();
                _row.ItemArray = _values;
                _row.EndEdit();
                _row.Table.Rows.Add(_row);
            }
        }
    }

    /// <summary>
    /// A row deleted from its table (UndoRedoType.RowActionDelete), with its values at the delete.
    /// </summary>
    public class RowDeleteAction : RowAddAction
    {
        public RowDeleteAction(DataRow row, object[] values)
            : base(row)
        {
            _values = values;
        }

        public override void Undo()
        {
            Restore();
        }

        public override void Redo()
        {
            Remove();
        }
    }
}
