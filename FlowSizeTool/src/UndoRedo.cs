using System.Collections.Generic;
using System.Data;
using FlowSizeTool.UndoActions;

namespace FlowSizeTool
{
    /// <summary>
    /// Undo and redo history of the user's data set: column changes and added and deleted rows of
    /// its tables, but the detached ones, recorded as steps. A step is one change, or all changes
    /// made while grouping is on.
    /// </summary>
    public class UndoRedo
    {
        private DataSet _ds;
        private Stack<List<UndoAction>> _undos = new Stack<List<UndoAction>>();
        private Stack<List<UndoAction>> _redos = new Stack<List<UndoAction>>();

        /// <summary>
        /// The step that grouped changes join; null starts a new step at the next change.
        /// </summary>
        private List<UndoAction> _step;

        /// <summary>
        /// Open groups: callers open one inside another (a clone adds its part in a group of its own).
        /// </summary>
        private int _groups;

        /// <summary>
        /// Set while an undo or redo writes the data, so its own changes are not recorded.
        /// </summary>
        private bool _applying;

        /// <summary>
        /// Values of the rows being deleted, read before the delete takes them.
        /// </summary>
        private Dictionary<DataRow, object[]> _deleting = new Dictionary<DataRow, object[]>();

        /// <summary>
        /// The data set whose tables are recorded; setting it clears the history.
        /// </summary>
        public DataSet DataSet
        {
            set
            {
                if (_ds != null)
                {
                    foreach (DataTable dt in _ds.Tables)
                    {
                        DetachTable(dt);
                    }
                }
                _ds = value;
                ClearUndo();
                foreach (DataTable dt in _ds.Tables)
                {
                    dt.ColumnChanging += Table_ColumnChanging;
                    dt.RowChanged += Table_RowChanged;
                    dt.RowDeleting += Table_RowDeleting;
                    dt.RowDeleted += Table_RowDeleted;
                }
            }
        }

        /// <summary>
        /// Changes of this table are no longer recorded.
        /// </summary>
        public void DetachTable(DataTable dt)
        {
            dt.ColumnChanging -= Table_ColumnChanging;
            dt.RowChanged -= Table_RowChanged;
            dt.RowDeleting -= Table_RowDeleting;
            dt.RowDeleted -= Table_RowDeleted;
        }

        /// <summary>
        /// True opens a group: the changes up to the matching false make one new step.
        /// </summary>
        public bool GroupUndos
        {
            set
            {
                if (value)
                {
                    if (_groups++ == 0)
                    {
                        _step = null;
                    }
                }
                else if (_groups > 0 && --_groups == 0)
                {
                    _step = null;
                }
            }
        }

        /// <summary>
        /// Opens a group whose changes join the last step, when there is one; GroupUndos = false
        /// closes it.
        /// </summary>
        public void GroupNextUndoWithPreviousIfPossible()
        {
            if (_groups++ == 0)
            {
                _step = _undos.Count > 0 ? _undos.Peek() : null;
            }
        }

        /// <summary>
        /// Takes back the last step, last change first.
        /// </summary>
        public void Undo()
        {
            if (_undos.Count == 0)
            {
                return;
            }
            List<UndoAction> step = _undos.Pop();
            _step = null;
            _applying = true;
            try
            {
                for (int i = step.Count - 1; i >= 0; i--)
                {
                    step[i].Undo();
                }
            }
            finally
            {
                _applying = false;
            }
            _redos.Push(step);
        }

        /// <summary>
        /// Makes the last step taken back again.
        /// </summary>
        public void Redo()
        {
            if (_redos.Count == 0)
            {
                return;
            }
            List<UndoAction> step = _redos.Pop();
            _step = null;
            _applying = true;
            try
            {
                foreach (UndoAction action in step)
                {
                    action.Redo();
                }
            }
            finally
            {
                _applying = false;
            }
            _undos.Push(step);
        }

        /// <summary>
        /// Forgets every step, as after a load or a save.
        /// </summary>
        public void ClearUndo()
        {
            _undos.Clear();
            _redos.Clear();
            _step = null;
            _groups = 0;
        }

        private void Record(UndoAction action)
        {
            if (_step == null)
            {
                _step = new List<UndoAction>();
                _undos.Push(_step);
            }
            _step.Add(action);
            _redos.Clear();
            if (_groups == 0)
            {
                _step = null;
            }
        }

        private void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // A row not yet in its table is recorded whole when it is added.
            if (_applying || e.Row.RowState == DataRowState.Detached || Equals(e.Row[e.Column], e.ProposedValue))
            {
                return;
            }
            Record(new ColumnChangeAction(e.Row, e.Column, e.Row[e.Column], e.ProposedValue));
        }

        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (!_applying && e.Action == DataRowAction.Add)
            {
                Record(new RowAddAction(e.Row));
            }
        }

        private void Table_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            if (_applying)
            {
                return;
            }
            _deleting[e.Row] = e.Row.ItemArray;
            // The child rows the delete takes with it join its step.
            GroupUndos = true;
        }

        private void Table_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            object[] values;
            if (_applying || !_deleting.TryGetValue(e.Row, out values))
            {
                return;
            }
            _deleting.Remove(e.Row);
            // Children are deleted before their part, so an undo brings the part back first.
            Record(new RowDeleteAction(e.Row, values));
            GroupUndos = false;
        }
    }
}
