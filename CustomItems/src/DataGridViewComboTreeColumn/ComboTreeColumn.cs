/*
 * Provides a DataGridView column whose cells are ComboTreeCell instances, and keeps each
 * combo-tree setting once at column level. Every property setter follows the same path: it does
 * nothing if the value is unchanged, stores the new value, writes it to the cell template so rows
 * created later start from it, and then pushes it to the cell at this column's index in every
 * existing row. The setters cast CellTemplate to ComboTreeCell, so they need the template to be a
 * non-null ComboTreeCell. Until the column is added to a grid, only the template is updated.
 */
using System;
using System.Windows.Forms;
namespace CustomItems.DataGridViewComboTreeColumn {
    public class ComboTreeColumn : DataGridViewColumn {
        /// <summary>
        /// Compared by reference in its setter, not by content.
        /// </summary>
        private DevComponents.DotNetBar.ElementStyle _GroupNodeStyle;
        private Object _DataSource;
        private bool _ColumnsVisible;
        private string _GroupingMembers = string.Empty;
        private string _DisplayMembers = string.Empty;
        private string _ValueMember = string.Empty;
        /// <summary>
        /// Starts at 2500 and is handed to the cells as is; its unit is decided by the cell that
        /// reads it.
        /// </summary>
        private int _SearchBufferExpireTimeout = 2500;
        /// <summary>
        /// Default visual class name given to the template and to rows' cells through the Class
        /// property.
        /// </summary>
        private string _Class = "TextBoxBorder";
        private string _WatermarkText = string.Empty;

        /// <summary>
        /// Passing a new ComboTreeCell to the base constructor makes it the template, so every new
        /// row in this column gets a cell cloned from it.
        /// </summary>
        public ComboTreeColumn() : base(new ComboTreeCell()) { }

        public override DataGridViewCell CellTemplate {
            get {
                return base.CellTemplate;
            }
            set {
                // A null template passes this check. Any other template must be of a type that
                // ComboTreeCell can be assigned to, or the setter throws before the base template
                // is replaced.
                if ((value != null) && !(value.GetType().IsAssignableFrom(typeof(ComboTreeCell)))) {
                    throw new InvalidCastException("Cell type is not based upon the ComboTreeCell");
                }
                base.CellTemplate = value;
            }
        }

        #region Properties
        /// <summary>
        /// Changing the class updates the template and then every existing row's cell, in that
        /// order.
        /// </summary>
        public virtual String Class {
            get { return _Class; }
            set {
                if (_Class != value) {
                    _Class = value;
                    ((ComboTreeCell) this.CellTemplate).Class = value;

                    // A column that is not yet in a grid has no rows to update, so only the
                    // template changes.
                    if (this.DataGridView != null) {
                        if (this.DataGridView.Rows != null) {
                            for (int I = 0; I < this.DataGridView.Rows.Count; I++) {
                                // SharedRow gets the row without unsharing it, so the loop does
                                // not force each row into its own instance. A cell reached through
                                // a shared row is shared by all rows sharing it, so one assignment
                                // covers all of them.
                                DataGridViewCell C = this.DataGridView.Rows.SharedRow(I).Cells[this.Index];
                                // Cells at this index can be of another type if the template was
                                // replaced, so those cells are skipped.
                                if (C is ComboTreeCell) {
                                    ((ComboTreeCell)C).Class = value;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Uses the same propagation as Class. A bool compare means toggling to the current value
        /// does no work.
        /// </summary>
        public virtual bool ColumnsVisible {
            get { return _ColumnsVisible; }
            set {
                if (_ColumnsVisible != value) {
                    _ColumnsVisible = value;
                    ((ComboTreeCell) this.CellTemplate).ColumnsVisible = value;

                    if (this.DataGridView != null) {
                        if (this.DataGridView.Rows != null) {
                            for (int I = 0; I < this.DataGridView.Rows.Count; I++) {
                                DataGridViewCell C = this.DataGridView.Rows.SharedRow(I).Cells[this.Index];
                                if (C is ComboTreeCell) {
                                    ((ComboTreeCell) C).ColumnsVisible = value;
                                }
                            }
                        }
                    }
                }
            }
        }

        public virtual DevComponents.DotNetBar.ElementStyle GroupNodeStyle {
            get { return _GroupNodeStyle; }
            set {
                // The casts to object force a reference compare. A different ElementStyle instance
                // with the same settings still propagates, while re-assigning the same instance
                // after changing it does not.
                if ((object) _GroupNodeStyle != (object) value) {
                    _GroupNodeStyle = value;
                    ((ComboTreeCell) this.CellTemplate).GroupNodeStyle = value;

                    if (this.DataGridView != null) {
                        if (this.DataGridView.Rows != null) {
                            for (int I = 0; I < this.DataGridView.Rows.Count; I++) {
                                DataGridViewCell C = this.DataGridView.Rows.SharedRow(I).Cells[this.Index];
                                if (C is ComboTreeCell) {
                                    ((ComboTreeCell) C).GroupNodeStyle = value;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No range check is made here, so zero or negative values are stored and passed on
        /// unchanged.
        /// </summary>
        public virtual int SearchBufferExpireTimeout {
            get { return _SearchBufferExpireTimeout; }
            set {
                if (_SearchBufferExpireTimeout != value) {
                    _SearchBufferExpireTimeout = value;
                    ((ComboTreeCell) this.CellTemplate).SearchBufferExpireTimeout = value;

                    if (this.DataGridView != null) {
                        if (this.DataGridView.Rows != null) {
                            for (int I = 0; I < this.DataGridView.Rows.Count; I++) {
                                DataGridViewCell C = this.DataGridView.Rows.SharedRow(I).Cells[this.Index];
                                if (C is ComboTreeCell) {
                                    ((ComboTreeCell) C).SearchBufferExpireTimeout = value;
                                }
                            }
                        }
                    }
                }
            }
        }

        public virtual string WatermarkText {
            get { return _WatermarkText; }
            set {
                // String inequality in C# compares text, so assigning equal text held in a
                // different string instance skips the row walk.
                if (_WatermarkText != value) {
                    _WatermarkText = value;
                    ((ComboTreeCell) this.CellTemplate).WatermarkText = value;

                    if (this.DataGridView != null) {
                        if (this.DataGridView.Rows != null) {
                            for (int I = 0; I < this.DataGridView.Rows.Count; I++) {
                                DataGridViewCell C = this.DataGridView.Rows.SharedRow(I).Cells[this.Index];
                                if (C is ComboTreeCell) {
                                    ((ComboTreeCell) C).WatermarkText = value;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The grouping member string is stored and forwarded verbatim. Any parsing of it happens
        /// in the cell.
        /// </summary>
        public virtual string GroupingMembers {
            get { return _GroupingMembers; }
            set {
                if (_GroupingMembers != value) {
                    _GroupingMembers = value;
                    ((ComboTreeCell) this.CellTemplate).GroupingMembers = value;

                    if (this.DataGridView != null) {
                        if (this.DataGridView.Rows != null) {
                            for (int I = 0; I < this.DataGridView.Rows.Count; I++) {
                                DataGridViewCell C = this.DataGridView.Rows.SharedRow(I).Cells[this.Index];
                                if (C is ComboTreeCell) {
                                    ((ComboTreeCell) C).GroupingMembers = value;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Display members are forwarded as one string. For example, "" to "Name" updates the
        /// template and then each row's cell in turn.
        /// </summary>
        public virtual string DisplayMembers {
            get { return _DisplayMembers; }
            set {
                if (_DisplayMembers != value) {
                    _DisplayMembers = value;
                    ((ComboTreeCell) this.CellTemplate).DisplayMembers = value;

                    if (this.DataGridView != null) {
                        if (this.DataGridView.Rows != null) {
                            for (int I = 0; I < this.DataGridView.Rows.Count; I++) {
                                DataGridViewCell C = this.DataGridView.Rows.SharedRow(I).Cells[this.Index];
                                if (C is ComboTreeCell) {
                                    ((ComboTreeCell) C).DisplayMembers = value;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The value member is forwarded like the other member strings, with no check that it names
        /// a real field of the data source.
        /// </summary>
        public virtual string ValueMember {
            get { return _ValueMember; }
            set {
                if (_ValueMember != value) {
                    _ValueMember = value;
                    ((ComboTreeCell) this.CellTemplate).ValueMember = value;

                    if (this.DataGridView != null) {
                        if (this.DataGridView.Rows != null) {
                            for (int I = 0; I < this.DataGridView.Rows.Count; I++) {
                                DataGridViewCell C = this.DataGridView.Rows.SharedRow(I).Cells[this.Index];
                                if (C is ComboTreeCell) {
                                    ((ComboTreeCell) C).ValueMember = value;
                                }
                            }
                        }
                    }
                }
            }
        }

        public virtual Object DataSource {
            get { return _DataSource; }
            set {
                // Object inequality here is a reference compare. Re-assigning the same list after
                // changing its contents does not push it to the cells again.
                if (_DataSource != value) {
                    _DataSource = value;
                    ((ComboTreeCell) this.CellTemplate).DataSource = value;

                    if (this.DataGridView != null) {
                        if (this.DataGridView.Rows != null) {
                            for (int I = 0; I < this.DataGridView.Rows.Count; I++) {
                                DataGridViewCell C = this.DataGridView.Rows.SharedRow(I).Cells[this.Index];
                                if (C is ComboTreeCell) {
                                    ((ComboTreeCell) C).DataSource = value;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
