/*
 * Shows the rows of a DataTable as a scrollable vertical list of checkable buttons. Each button is
 * placed in a group whose heading is the joined text of the grouping columns, and it carries the
 * joined text of the display columns and the value of the value column. Setting any data property
 * resolves the column names and rebuilds the list through FillList, which then asks the
 * CheckValueValidForDisplay subscriber which rows stay enabled. A single selection is kept in
 * _SelectedValue and mirrored in an optional host TextBox. Multiple selections are collected in a
 * working list while the user clicks, and CheckMultiSelectListForChanges commits them and raises
 * SelectedMultipleValuesChanged. A counter behind ControlBusy makes most entry points return early
 * while another one runs, and key handling moves focus between items and groups, toggles
 * selection, calls LeaveAction and runs a timed prefix search.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace CustomItems
{
    public class ListBoxX : DevComponents.DotNetBar.ItemPanel
    {
        #region Constructor

        /// <summary>
        /// Sets up a vertical, non-wrapping, auto-scrolling layout and hooks the visibility and key
        /// events. The busy counter is raised during setup, so a guarded handler such as
        /// _VisibleChanged returns at once if these base property changes trigger it.
        /// </summary>
        public ListBoxX()
        {
            InitializeComponent();

            // The Selectable style lets the panel itself take focus, which it needs for its
            // PreviewKeyDown and KeyDown handlers to receive keys.
            base.SetStyle(ControlStyles.Selectable, true);

            try
            {
                ControlBusy = ControlEventHandling.Busy;
                
                this.AutoScroll = true;
                this.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                this.MultiLine = false;

                this.VisibleChanged += new System.EventHandler(_VisibleChanged);

                // PreviewKeyDown must mark arrows, Tab, Enter and Escape as input keys, otherwise
                // WinForms uses them for dialog navigation and KeyDown never sees them.
                this.PreviewKeyDown += new PreviewKeyDownEventHandler(_PreviewKeyDown);
                this.KeyDown += new KeyEventHandler(_KeyDown);

                base.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            }
            catch (System.Exception ex)
            {
                // A failure is written to the trace output rather than thrown, so construction
                // still completes.
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("ListBoxX", ex));
            }
            finally
            {
                // Runs on success and on failure, so the counter raised above always returns to
                // its previous level.
                ControlBusy = ControlEventHandling.Default;
            }
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Reports focus when the panel has it or when any child control has it, so the control
        /// counts as focused while one of its item controls has focus.
        /// </summary>
        public override bool Focused
        {
            get
            {
                if (base.Focused)
                    return true;

                if (this.ContainsFocus)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Each of the four data properties re-resolves the columns and rebuilds the whole list
        /// when set, so setting them one after another rebuilds several times. Setting DataSource
        /// before DisplayMembers gives buttons with empty text until the display columns are known.
        /// </summary>
        [Description("Datasource to use"), Category("Data")]
        public DataTable DataSource
        {
            get { return _dt; }
            set { _dt = value; UpdateDataBinding(); }
        }

        [Description("Column name of column to use for SelectedValue"), Category("Data")]
        public string ValueMember
        {
            get { return _ValueMember; }
            set { _ValueMember = value; UpdateDataBinding(); }
        }

        /// <summary>
        /// Names are split on commas and trimmed. For example "First, Last" on a row holding "Ann"
        /// and "Lee" shows "Ann Lee", because the values are joined with single spaces.
        /// </summary>
        [Description("Column names (comma separated) for what to display"), Category("Data")]
        public string DisplayMembers
        {
            get { return _DisplayMembers; }
            set { _DisplayMembers = value; UpdateDataBinding(); }
        }

        /// <summary>
        /// Rows whose grouping columns join to the same text, compared without regard to case,
        /// share a group. A heading is added for each distinct text in the order it is first met in
        /// the table.
        /// </summary>
        [Description("Column names (comma separated) for what to Group"), Category("Data")]
        public string GroupingMembers
        {
            get { return _GroupingMembers; }
            set { _GroupingMembers = value; UpdateDataBinding(); }
        }

        [Description("Whether to show group labels or not"), Category("Appearance")]
        public bool ShowGroupLabels
        {
            get { return _bDisplayGroupLabel; }
            // Toggles the headings of the existing groups directly, without a rebuild. Groups
            // created later read the stored flag when they are created in AddItem.
            set { _bDisplayGroupLabel = value; foreach (Group grp in _lstGroups) { grp.GroupLabel.Visible = value; } }
        }

        /// <summary>
        /// Measured in milliseconds, because SearchForItem multiplies it by TicksPerMillisecond. A
        /// negative value is ignored and the previous timeout is kept.
        /// </summary>
        [Description("Incremental search mode timeout (doesn't work with multiple selections)"), Category("Behavior")]
        public long IncrementalSearchModeTimeout
        {
            get { return _AutoCompleteTimeout; }
            set { if (value >= 0) { _AutoCompleteTimeout = value; } }
        }

        [Description("Image to display when checked"), Category("Appearance")]
        public Image CheckedImage
        {
            // With no image set, each read returns a new blank 16 by 16 bitmap rather than null,
            // so the CheckedChanged handler always has an image to assign.
            get { if (_chkImage == null) { return new Bitmap(16, 16); } return _chkImage; }
            set { _chkImage = value; }
        }

        [Description("Image to display when unchecked"), Category("Appearance")]
        public Image UncheckedImage
        {
            get { if (_unchkImage == null) { return new Bitmap(16, 16); } return _unchkImage; }
            set { _unchkImage = value; }
        }

        [Description("The SelectedValue"), Category("Data")]
        public object SelectedValue
        {
            // Goes through SetSelectedValue with bSelectItem true, so the buttons and the text box
            // follow the new value. The set is ignored in multiple selection mode or while the
            // control is busy.
            get { return GetSelectedValue(); }
            set { SetSelectedValue(value, true); }
        }

        [Description("List of (multiple) selected values"), Category("Data")]
        public System.Collections.Generic.List<object> MultipleSelectedValues
        {
            // Returns the committed list itself, not a copy. The setter replaces that list's
            // contents and then checks and focuses the matching buttons.
            get { return GetMultipleSelectedValues(); }
            set { SetMultipleSelectedValues(value); }
        }

        [Description("Whether to allow multiple selections"), Category("Appearance")]
        public bool MultipleSelection
        {
            // Only stores the flag and does not rebuild the list. It changes how later clicks,
            // Enter, SetSelectedValue, UpdateAutoComplete and SetSelectionAndFocus behave.
            get { return _bMultiselect; }
            set { _bMultiselect = value; }
        }

        [Description("When set to true the validity of each item is checked whenever the selection changes.  This only really applies to a multiple selection box"), Category("Appearance")]
        public bool RecheckValidityWhenSelectionChanges
        {
            // When true, each click in multiple selection mode re-runs CheckValidityOfItems
            // against the working list. This lets the subscriber enable or disable other items
            // depending on what is already ticked.
            get { return _bRecheckWhenSelectionChanges; }
            set { _bRecheckWhenSelectionChanges = value; }
        }

        /// <summary>
        /// Estimates the pixel height needed to show every item without scrolling. For example,
        /// with a text height of 13, five rows and two distinct group names, the result is 5 × 23 +
        /// 2 × 18 = 151.
        /// </summary>
        public int GetFullListHeight()
        {
            int iNumber = 1; //assume 1(?)
            // Without grouping columns every row lands in one group with an empty label, so there
            // is exactly one heading when labels are shown and none when they are hidden.
            int iHigherLevel = this.ShowGroupLabels ? 1 : 0; // 0 or 1

            // With no table the estimate is for a single row. A table with no rows gives a row
            // part of zero.
            if (_dt != null) // set count based on rows in table
            {
                iNumber = _dt.Rows.Count;

                // Counts the distinct names produced by GetGroupName, so the heading count matches
                // the number of groups that FillList would create.
                if (!string.IsNullOrEmpty(this.GroupingMembers) && this.ShowGroupLabels) // if there are groups we need to store the names of these so we know how many to add for the group headings
                {
                    System.Collections.Generic.List<string> lstGroupLabels = new System.Collections.Generic.List<string>();
                    string strGroupName;

                    foreach (DataRow dr in _dt.Rows)
                    {
                        strGroupName = GetGroupName(dr);

                        if (!lstGroupLabels.Contains(strGroupName))
                        {
                            lstGroupLabels.Add(strGroupName);
                        }
                    }

                    // Replaces the 0 or 1 default with the number of distinct headings found.
                    iHigherLevel = lstGroupLabels.Count;
                }
            }

            {
                // "Ay" has both an ascender and a descender, so the measured height covers a full
                // line of the current Font. Each item then gets 10 pixels of padding and each
                // heading gets 5.
                int iTextHeight = TextRenderer.MeasureText(this.CreateGraphics(), "Ay", Font).Height;

                iNumber *= iTextHeight + 10;
                iHigherLevel *= iTextHeight + 5;

                return iNumber + iHigherLevel;
            }
            // return number of entries(assuming 1 line per entry)*entry height + number of heading*heading height
        }

        #endregion Properties

        #region Public Events, Delegates

        [Description("Selected Value changed")]
        public event EventHandler SelectedValueChanged;

        [Description("Change to the list of selected values (multiple)")]
        public event EventHandler SelectedMultipleValuesChanged;

        /// <summary>
        /// Raised at the start of every FillList, before the old items are cleared.
        /// </summary>
        [Description("List is being created")]
        public event EventHandler ListCreating;

        /// <summary>
        /// Called when Checking the Validity of individual items, return FALSE to stop validity
        /// </summary>
        [Description("Called when the control needs to check if this SelectedValue is valid to display (allows you to operate business-rules)")]
        public event CheckValueValidForDisplayDelegate CheckValueValidForDisplay;

        /// <summary>
        /// Called when Added items to the list; allows you to amend item descriptions or values
        /// </summary>
        [Description("Called when items are being displayed; allows you to change/add to individual descriptions")]
        public event AmendItemDescriptionDelegate AmendItemDescription;

        /// <summary>
        /// Called when an item gets focus
        /// </summary>
        [Description("Called when item gets focus (use for dynamic feeback)")]
        public event ItemGotFocusDelegate ItemGotFocus;

        /// <summary>
        /// Raised on Tab, on Escape, on Enter in multiple selection mode, and after a
        /// single-selection click that leaves an item checked or an upright item unchecked, so the
        /// host can take focus back.
        /// </summary>
        public event LeaveActionDelegate LeaveAction;

        #endregion Public Events, Delegates

        #region Protected methods

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // panel release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ListBoxX
            // 
            this.BackgroundStyle.Class = "";
            this.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        #endregion Protected methods

        #region Private methods, fields

        /// <summary>
        /// The subscriber receives a row's value and a new array copy of the working
        /// multiple-selection list. Returning true keeps the item enabled and upright; returning
        /// false makes it italic and disables it unless it is checked.
        /// </summary>
        public delegate bool CheckValueValidForDisplayDelegate(object Value, object[] SelectedValues);

        /// <summary>
        /// Whatever the subscriber leaves in sbDesc becomes the button text. It starts with the
        /// joined display columns.
        /// </summary>
        public delegate void AmendItemDescriptionDelegate(object Value, System.Text.StringBuilder sbDesc);

        /// <summary>
        /// item_GotFocus passes the list itself as sender, along with the row value and whether the
        /// button is enabled.
        /// </summary>
        public delegate void ItemGotFocusDelegate(object sender, object Value, bool bEnabled);

        public delegate void LeaveActionDelegate();

        /// <summary>
        /// Groups are stored in the order first met while filling. Each one has its heading and its
        /// panel added to Items as a pair, heading first.
        /// </summary>
        System.Collections.Generic.List<Group> _lstGroups = new System.Collections.Generic.List<Group>();
        bool _bDisplayGroupLabel = true;
        DataTable _dt;
        string _ValueMember;
        string _DisplayMembers;
        string _GroupingMembers;
        bool _bMultiselect;
        bool _bRecheckWhenSelectionChanges;
        /// <summary>
        /// Resolved by UpdateDataBinding. An array slot stays null when its name is not a column of
        /// the table, and the name builders skip such slots.
        /// </summary>
        DataColumn _dcValueMember;
        DataColumn[] _dcGroupingMembers;
        DataColumn[] _dcDisplayMembers;
        object _SelectedValue;
        /// <summary>
        /// The committed selection that MultipleSelectedValues exposes. It only changes through the
        /// property setter or MultipleValuesChanged.
        /// </summary>
        System.Collections.Generic.List<object> _MultipleSelectedValues = new System.Collections.Generic.List<object>();
        /// <summary>
        /// The working copy that clicks add to and remove from. It is also the array handed to the
        /// validity subscriber.
        /// </summary>
        System.Collections.Generic.List<object> _TmpStoreMultipleSelectedValues = new System.Collections.Generic.List<object>(); // store while user selects values
        Image _chkImage;
        Image _unchkImage;
        System.Windows.Forms.TextBox _textBox;

        /// <summary>
        /// Parallel to the AutoCompleteStringCollection filled in UpdateAutoComplete: entry i here
        /// is the value behind string i there.
        /// </summary>
        System.Collections.Generic.List<object> _ValueList = new System.Collections.Generic.List<object>();
        /// <summary>
        /// _prevTime, _searchstr and the timeout hold the incremental search buffer across key
        /// presses.
        /// </summary>
        DateTime _prevTime = DateTime.MinValue;
        string _searchstr = string.Empty;
        long _AutoCompleteTimeout = 2500;

        #region Event Handling

        /// <summary>
        /// The nesting depth of guarded operations. Each guarded method checks for Default, sets
        /// Busy, and sets Default in a finally block, so the count stays balanced. Setting Busy
        /// adds one, setting Default subtracts one with a floor of zero, and any other value resets
        /// the count to zero. A method that returns before setting Busy must not set Default.
        /// </summary>
        int _BusyLevel;
        protected ControlEventHandling ControlBusy
        {
            get
            {
                if (_BusyLevel > 0)
                    return ControlEventHandling.Busy;

                return ControlEventHandling.Default;
            }
            set
            {
                if (value == ControlEventHandling.Busy)
                {
                    _BusyLevel++;
                }
                else if (value == ControlEventHandling.Default)
                {
                    _BusyLevel--;

                    if (_BusyLevel < 0)
                        _BusyLevel = 0;
                }
                else
                {
                    _BusyLevel = 0;
                }
            }
        }

        /// <summary>
        /// Reloads list, may need to call this when underlying datasource changes
        /// </summary>
        /// <param name="bSelectFirstValid"></param>
        public void RecreateItemDescriptionsAndRecheckValidity(bool bSelectFirstValid)
        {
            // Descriptions are rebuilt first, then validity is checked against the rebuilt
            // buttons, and Refresh repaints the result.
            RecreateItemDescriptions();
            CheckValidityOfItems(bSelectFirstValid);
            this.Refresh();
        }

        /// <summary>
        /// Recomputes each button's text from the DataRow held in its Tag, calling
        /// AmendItemDescription again. Only buttons whose text actually changed are refreshed.
        /// </summary>
        public void RecreateItemDescriptions()
        {
            string desc;
            foreach (Group grp in _lstGroups)
            {
                foreach (ButtonItemX btn in grp.Buttons)
                {
                    desc = this.GetDisplayName((DataRow)btn.Tag);
                    if (string.CompareOrdinal(btn.Text, desc) != 0)
                    {
                        btn.Text = desc;
                        btn.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing unless both a subscriber and a value column exist. Otherwise every button's
        /// state is set from the subscriber's answer for its row value.
        /// </summary>
        private void CheckValidityOfItems(bool bSelectFirstValid)
        {
            if (CheckValueValidForDisplay == null) // no delegate to call back to
                return;

            if (_dcValueMember == null) // no valuemember
                return;

            ButtonItemX btnEnablePanel = null; // store first button in case we need to focus on this item as we cant set enable false on the selected item!
            foreach (Group grp in _lstGroups)
            {
                foreach (ButtonItemX btn in grp.Buttons)
                {
                    if (this.CheckValueValidForDisplay(((DataRow)btn.Tag)[this._dcValueMember], this._TmpStoreMultipleSelectedValues.ToArray()))
                    {
                        // Buttons that are already enabled and upright are not refreshed again.
                        if ((!btn.Enabled) || (btn.FontItalic))
                        {
                            btn.Enabled = true;
                            btn.FontItalic = false;
                            btn.Refresh();
                        }

                        // Remembers the first valid button across all groups so it can be scrolled
                        // into view when nothing is selected.
                        if (btnEnablePanel == null) // first item that is enabled, we need to store this in case we need to be able to set focus on it later!
                            btnEnablePanel = btn;
                    }
                    else
                    {
                        // The condition lets buttons that are already italic and disabled skip the
                        // work and the repaint.
                        if ((btn.Enabled) || (!btn.FontItalic))
                        {
                            if (!btn.Checked)
                            {
                                btn.Enabled = false;
                            }
                            else
                            {
                                // A checked invalid item stays enabled but italic so it can still
                                // be unticked. item_Click and DeselectItem disable it once it is
                                // unchecked.
                                btn.Enabled = true; // cant disable selected values
                            }

                            btn.FontItalic = true;
                            btn.Refresh();
                        }
                    }
                }

                // Runs after each group's buttons are processed, using the first valid button
                // found so far.
                if (bSelectFirstValid && this.SelectedValue == null)
                {
                    if (btnEnablePanel != null)
                    {
                        this.EnsureVisible(btnEnablePanel);
                    }
                }
            }
        }

        /// <summary>
        /// Empties each group's button list, the group list, and the panel's Items collection that
        /// holds the headings and group panels, so FillList starts from nothing.
        /// </summary>
        internal void ClearAllItems()
        {
            foreach (Group grp in _lstGroups)
            {
                grp.Buttons.Clear();
            }

            _lstGroups.Clear();

            this.Items.Clear();
        }



        private ButtonItemX AddItem(DataRow dr)
        {
            // Finds or creates the row's group, creating its heading with the current label
            // visibility. The rest of the control reads the row back from each button's Tag.
            Group grp = GetOrAddGroup(dr, _bDisplayGroupLabel);

            ButtonItemX btn = grp.AddItem(GetDisplayName(dr), dr);

            // Handlers are attached to every new button. ClearAllItems discards the old buttons
            // before each rebuild.
            btn.Click              += new EventHandler(item_Click);
            btn.MouseEnter         += new EventHandler(item_MouseEnter);
            btn.GotFocus           += new EventHandler(item_GotFocus);
            btn.CheckedChanged     += new EventHandler(item_CheckedChanged);

            // The CheckedChanged handler, attached just above, supplies the checked image. An
            // unchecked button gets its image below, because no check change happens for it.
            if (IsSelected(dr))
            {
                btn.Checked = true;

                if ((btn.FontItalic) && (!btn.Enabled)) // special case for when the progress selected is set to the first value
                {
                    btn.Enabled = true;
                }
            }
            else
            {
                btn.Image = this.UncheckedImage;
            }

            return btn;
        }

        /// <summary>
        /// Uses object.Equals, so the types must match: a column value of 5 (int) is not selected
        /// by a SelectedValue of "5". FindItem and SetSelectedValue instead compare the values as
        /// text, ignoring case.
        /// </summary>
        private bool IsSelected(DataRow dr)
        {
            if (_dcValueMember == null) // no valuemember
                return false;

            if (object.Equals(dr[_dcValueMember], this.SelectedValue))
            {
                return true;
            }
            
            return false;
        }

        private Group GetOrAddGroup(DataRow dr, bool bShowGroups)
        {
            // With no grouping columns every row goes to a single group with an empty label.
            if ((this._dcGroupingMembers == null) || (this._dcGroupingMembers.Length == 0))
                return GetOrAddGroup(string.Empty, bShowGroups);

            return GetOrAddGroup(GetGroupName(dr), bShowGroups);
        }

        /// <summary>
        /// Searches the existing groups in order and compares labels without regard to case, so
        /// "north" and "North" share one group. A new group is created only when no label matches.
        /// </summary>
        private Group GetOrAddGroup(string label, bool bShowGroups)
        {
            foreach (Group grp in _lstGroups)
            {
                if (string.Compare(grp.GroupLabel.Text, label, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return grp;
                }
            }

            System.Windows.Forms.Control parent;

            // New group controls are created with the host TextBox as their parent when one is
            // set, otherwise with this panel.
            if (TextBox != null)
            {
                parent = TextBox;
            }
            else
            {
                parent = this;
            }
  
            Group grpNew = new Group(parent, label);
            // The heading is added before the panel, so in the vertical layout each heading sits
            // above its buttons.
            this.Items.Add(grpNew.GroupLabel);
            grpNew.GroupLabel.Visible = bShowGroups;
            this.Items.Add(grpNew.GroupPanel);
            _lstGroups.Add(grpNew);

            return grpNew;
        }

        /// <summary>
        /// returns 'GroupName' based on a concatenation of _GroupingMembers
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private string GetGroupName(DataRow dr)
        {
            System.Text.StringBuilder sbGroup = new System.Text.StringBuilder();

            if (this._dcGroupingMembers == null)
                return string.Empty;

            foreach (DataColumn c in this._dcGroupingMembers)
            {
                if (c != null)
                {
                    if (!dr.IsNull(c))
                    {
                        string strMem = dr[c].ToString();

                        if (!string.IsNullOrEmpty(strMem))
                        {
                            if (sbGroup.Length > 0)
                            {
                                sbGroup.Append(" ");
                            }
                            sbGroup.Append(strMem);
                        }
                    }
                }
            }

            return sbGroup.ToString();
        }

        /// <summary>
        /// Gets the Display Name for this value
        /// </summary>
        /// <param name="value">The SelectedValue you're interested in</param>
        /// <returns></returns>
        internal string GetDisplayName(object value)
        {
            if (_dt == null)
                return string.Empty;

            if (value == null || value == System.DBNull.Value)
                return string.Empty;

            if (_dcValueMember == null) // no valuemember
                return string.Empty;

            foreach (DataRow dr in _dt.Rows)
            {
                if (string.Compare(dr[_dcValueMember].ToString(), value.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return this.GetDisplayName(dr);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// returns 'DisplayValue' based on a concatenation of _DisplayMembers
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private string GetDisplayName(DataRow dr)
        {
            System.Text.StringBuilder sbDisplay = new System.Text.StringBuilder();

            if (this._dcDisplayMembers == null)
                return string.Empty;

            foreach (DataColumn c in this._dcDisplayMembers)
            {
                if (c != null)
                {
                    string strMem = dr[c].ToString();

                    if (!string.IsNullOrEmpty(strMem))
                    {
                        if (sbDisplay.Length > 0)
                        {
                            sbDisplay.Append(" ");
                        }
                        sbDisplay.Append(strMem);
                    }
                }
            }

            if (AmendItemDescription != null)
                AmendItemDescription(dr[this._dcValueMember], sbDisplay);

            return sbDisplay.ToString();
        }

        /// <summary>
        /// Gets the SelectedValue(s) (appended with seperator)
        /// </summary>
        /// <param name="separator"></param>
        /// <returns></returns>
        internal string GetMultipleValues(string separator)
        {
            System.Text.StringBuilder sbCodes = new System.Text.StringBuilder();

            foreach (object obj in _MultipleSelectedValues)
            {
                if (obj != null && obj != System.DBNull.Value)
                {
                    if (sbCodes.Length == 0)
                    {
                        sbCodes.Append(obj.ToString());
                    }
                    else
                    {
                        sbCodes.AppendFormat("{0}{1}", separator, obj);
                    }
                }
            }

            return sbCodes.ToString();
        }

        /// <summary>
        /// Gets the underlying DisplayValues (appended with seperator) (can be expensive!)
        /// </summary>
        /// <param name="separator"></param>
        /// <returns></returns>
        internal string GetMultipleDescriptions(string separator)
        {
            System.Text.StringBuilder sbDesc = new System.Text.StringBuilder();

            if (_dt == null)
                return string.Empty;

            foreach (object obj in _MultipleSelectedValues)
            {
                if (obj != null && obj != System.DBNull.Value)
                {
                    if (sbDesc.Length == 0)
                    {
                        sbDesc.Append(GetDisplayName(obj));
                    }
                    else
                    {
                        sbDesc.AppendFormat("{0}{1}", separator, GetDisplayName(obj));
                    }
                }
            }

            return sbDesc.ToString();
        }

        /// <summary>
        /// Sets the text of _TextBox to the SelectedValue(s) (appended with seperator) if it has been set
        /// </summary>
        /// <param name="separator"></param>
        /// <returns></returns>
        public bool SetTextToMultipleValues(string separator)
        {
            if (ControlBusy != ControlEventHandling.Default)
                return false;

            if (TextBox == null)
                return false;

            try
            {
                ControlBusy = ControlEventHandling.Busy;

                this.TextBox.Text = this.GetMultipleValues(separator);

                return true;
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("SetTextToMultipleValues", ex));
                return false;
            }
            finally
            {
                ControlBusy = ControlEventHandling.Default;
            }
        }

        /// <summary>
        /// Sets the text of _TextBox to the underlying DisplayValues (appended with seperator) if it has been set (can be expensive!)
        /// </summary>
        /// <param name="separator"></param>
        /// <returns></returns>
        public bool SetTextToMultipleDescriptions(string separator)
        {
            if (ControlBusy != ControlEventHandling.Default)
                return false;

            if (TextBox == null)
                return false;

            try
            {
                ControlBusy = ControlEventHandling.Busy;

                this.TextBox.Text = this.GetMultipleDescriptions(separator);

                return true;
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("SetTextToMultipleDescriptions", ex));
                return false;
            }
            finally
            {
                ControlBusy = ControlEventHandling.Default;
            }
        }
        
        /// <summary>
        /// Sets selection (sets focus to first item)
        /// </summary>
        private void SetSelectionAndFocus()
        {
            bool bFocusSet = false;

            if (_bMultiselect)
            {
                ButtonItemX item;

                foreach (object obj in _MultipleSelectedValues)
                {
                    item = FindItem(obj);

                    if (item != null)
                    {
                        item.Checked = true;

                        // The same italic-and-disabled case as in CheckValidityOfItems: a checked
                        // item must stay enabled so it can be unticked.
                        if ((item.FontItalic) && (!item.Enabled)) // special case for when the progress selected is set to the first value
                            item.Enabled = true;

                        if (!bFocusSet)
                        {
                            item.Focus();
                            this.EnsureVisible(item);
                            bFocusSet = true;
                        }
                    }
                }
            }
            else if (_SelectedValue != null)
            {
                ButtonItemX item = FindItem(_SelectedValue);

                if (item != null)
                {
                    item.Checked = true;

                    if ((item.FontItalic) && (!item.Enabled)) // special case for when the progress selected is set to the first value
                        item.Enabled = true;

                    item.Focus();
                    this.EnsureVisible(item);
                    bFocusSet = true;
                }
            }

            if (!bFocusSet)
            {
                //set focus to first item
                if (_lstGroups.Count > 0 && _lstGroups[0].Buttons.Count > 0)
                {
                    _lstGroups[0].Buttons[0].Focus();
                    this.EnsureVisible(_lstGroups[0].Buttons[0]);
                }
            }
        }

        /// <summary>
        /// Finds the Item which has the associated value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private ButtonItemX FindItem(object value)
        {
            object dvvalue;

            try
            {
                foreach (Group grp in _lstGroups)
                {
                    foreach (ButtonItemX btn in grp.Buttons)
                    {
                        dvvalue = ((DataRow)btn.Tag)[_dcValueMember];

                        if (string.Compare(value.ToString(), dvvalue.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            return btn;
                        }
                    }
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Matches rows by reference against each button's Tag and stops at the first button found.
        /// </summary>
        private void SelectItem(DataRow dr)
        {
            foreach (Group grp in _lstGroups)
            {
                foreach (ButtonItemX btn in grp.Buttons)
                {
                    if (btn.Tag == dr)
                    {
                        btn.Checked = true;

                        if ((btn.FontItalic) && (!btn.Enabled)) // special case for when the progress selected is set to the first value
                            btn.Enabled = true;

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors SelectItem. An italic item is disabled again once unchecked, because it only
        /// stayed enabled while it was checked.
        /// </summary>
        private void DeselectItem(DataRow dr)
        {
            foreach (Group grp in _lstGroups)
            {
                foreach (ButtonItemX btn in grp.Buttons)
                {
                    if (btn.Tag == dr)
                    {
                        btn.Checked = false;

                        if ((btn.FontItalic) && (btn.Enabled)) // special case for when the progress selected is set to the first value
                            btn.Enabled = false;

                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Walks the parent's tab order from this control in the given direction and selects the
        /// first control that can take focus. It stops when GetNextControl returns null.
        /// </summary>
        internal void ActionTab(bool bForwards)
        {
            if (this.Parent == null)
                return;

            Control cParent = this;
            while (cParent != null)
            {
                cParent = this.Parent.GetNextControl(cParent, bForwards);

                if (cParent == null) // no more controls
                    return;

                if (cParent.CanSelect) // got a control, select it
                {
                    cParent.Select();
                    return;
                }
            }
        }

        /// <summary>
        /// Needs a focused button. It clears the group's hot highlight and tries the next enabled
        /// button in the same group. At a group's edge it passes to MoveToNextGroup, so Down on the
        /// last item reaches the next group's first enabled item.
        /// </summary>
        private void MoveToNextItem(bool bForwards)
        {
            Group grp;
            ButtonItemX item;
            GetItemWithFocus(out grp, out item);

            if (grp == null)
                return;

            if (item == null)
                return;

            grp.GroupPanel.SetHotSubItem(null);

            int iIndex = grp.Buttons.IndexOf(item);

            if (!FocusNextItemInGroup(iIndex, grp, bForwards))
            {
                MoveToNextGroup(bForwards); // not got any items in this group so move to next
            }
        }

        /// <summary>
        /// Steps the index and skips disabled buttons, returning false once the index leaves the
        /// range. A start of -1 forwards or Count backwards scans from the ends. For example, with
        /// buttons [enabled, disabled, enabled], index 0 forwards skips 1 and focuses 2.
        /// </summary>
        private bool FocusNextItemInGroup(int index, Group grp, bool bForwards)
        {
            do
            {
                if (bForwards)
                {
                    index++;
                }
                else
                {
                    index--;
                }

                if (index >= grp.Buttons.Count)
                    return false;

                if (index < 0)
                    return false;

            }  while (!grp.Buttons[index].Enabled)                ;

            // Focus, scrolling and the hot highlight all move to the found button together.
            grp.Buttons[index].Focus();
            this.EnsureVisible(grp.Buttons[index]);
            grp.GroupPanel.SetHotSubItem(grp.Buttons[index]);

            return true;
        }

        /// <summary>
        /// Moves to the first enabled item of the next group (forwards) or the last enabled item of
        /// the previous group (backwards), wrapping around the ends. The loop runs once per group.
        /// With three groups starting at 0 going forwards, it tries 1, 2 and then 0 again. With one
        /// group, it refocuses that group's first enabled item. With no focused button, it does
        /// nothing.
        /// </summary>
        private void MoveToNextGroup(bool bForwards)
        {
            Group grp;
            ButtonItemX item;
            GetItemWithFocus(out grp, out item);

            if (grp == null)
                return;

            grp.GroupPanel.SetHotSubItem(null);

            int indexStart = _lstGroups.IndexOf(grp);
            int indexLast  = _lstGroups.Count;

            int index = indexStart;

            do
            {
                if (bForwards)
                {
                    index++;
                }
                else
                {
                    index--;
                }

                if (index < 0)
                    index = _lstGroups.Count - 1;
                else if (index >= _lstGroups.Count)
                    index = 0;

                // -1 forwards and Count backwards make FocusNextItemInGroup start scanning from
                // the matching end of the group.
                if (FocusNextItemInGroup((bForwards ? -1 : _lstGroups[index].Buttons.Count), _lstGroups[index], bForwards))
                    break;

            } while (--indexLast > 0)                ;
        }

        /// <summary>
        /// In either mode, flips the focused button's check and then runs the click handler as if
        /// it had been clicked, so the selection logic stays in one place. With no focused button
        /// it does nothing.
        /// </summary>
        private void ToggleSelectItem()
        {
            Group grp;
            ButtonItemX item;
            GetItemWithFocus(out grp, out item);

            if (item == null)
                return;

            if (_bMultiselect)
            {
                item.Checked = !item.Checked;
                item_Click(item, EventArgs.Empty);
            }
            else
            {
                item.Checked = !item.Checked;
                this.item_Click(item, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets the item which has the focus (returns NULL if no items have focus
        /// </summary>
        /// <param name="grp"></param>
        /// <param name="item"></param>
        private void GetItemWithFocus(out Group grp, out ButtonItemX item)
        {
            foreach (Group g in _lstGroups)
            {
                foreach (ButtonItemX i in g.Buttons)
                {
                    if ((i.Focused))
                    {
                        grp = g;
                        item = i;
                        return;
                    }
                }
            }

            grp = null;
            item = null;
        }

        /// <summary>
        /// Captures event when user wants to select (or deselect) an item from the list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void item_Click(object sender, EventArgs e)
        {
            try
            {
                // The exact type test means only ButtonItemX itself is handled, not a subclass.
                // Any exception in the handler is swallowed.
                if (sender.GetType() != typeof(ButtonItemX))
                    return;

                ButtonItemX item = (ButtonItemX)sender;

                // Single selection: a checked item becomes SelectedValue and its text goes to the
                // text box. SetSelectedValue also unchecks every other row.
                if (!_bMultiselect)
                {
                    if (item.Checked)
                    {
                        if (_textBox != null)
                            _textBox.Text = item.Text;

                        SetSelectedValue(((DataRow)item.Tag)[_dcValueMember], true);
                    }
                    else
                    {
                        if (_textBox != null)
                            _textBox.Text = string.Empty;

                        SetSelectedValue(null, true);

                        // An invalid italic item is disabled once unticked. The early return skips
                        // LeaveAction.
                        if (item.FontItalic) // dont allow to set a non-displaying field
                        {
                            item.Enabled = false;
                            return;
                        }
                    }

                    if (LeaveAction != null)
                        LeaveAction(); // return focus to host control
                }
                else
                {
                    // Multiple selection only edits the working list, without duplicates. The
                    // committed list and its event wait for CheckMultiSelectListForChanges.
                    object dvvalue = ((DataRow)item.Tag)[_dcValueMember];

                    if (item.Checked)
                    {
                        if (!_TmpStoreMultipleSelectedValues.Contains(dvvalue))
                        {
                            _TmpStoreMultipleSelectedValues.Add(dvvalue);
                        }
                    }
                    else
                    {
                        _TmpStoreMultipleSelectedValues.Remove(dvvalue);

                        if (item.FontItalic) // dont allow to set a non-displaying field
                            item.Enabled = false;
                    }

                    if (_bRecheckWhenSelectionChanges)
                        CheckValidityOfItems(false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hovering moves focus to the button, so keyboard navigation and ItemGotFocus follow the
        /// mouse.
        /// </summary>
        void item_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType() != typeof(ButtonItemX))
                    return;

                ButtonItemX button = (ButtonItemX)sender;

                button.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Callback event handler for when item gets focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (ItemGotFocus == null)
                    return;

                if (sender.GetType() != typeof(ButtonItemX))
                    return;

                ButtonItemX button = (ButtonItemX)sender;

                ItemGotFocus(this, ((DataRow)button.Tag)[_dcValueMember], button.Enabled);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Swaps the image on every check change, whether it comes from a click or from code such
        /// as SelectItem and DeselectItem.
        /// </summary>
        void item_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType() != typeof(ButtonItemX))
                    return;

                ButtonItemX btn = (ButtonItemX)sender;

                if (btn.Checked)
                {
                    btn.Image = this.CheckedImage;
                }
                else
                {
                    btn.Image = this.UncheckedImage;
                }
            }
            catch
            {
            }
        }

        #endregion Event Handling

        #region Getters, Setters

        private object GetSelectedValue()
        {
            return _SelectedValue;
        }

        /// <summary>
        /// Guarded and ignored in multiple selection mode. It stores the value and raises
        /// SelectedValueChanged while still busy, so a handler that sets SelectedValue again is
        /// ignored. When bSelectItem is true it then updates the buttons and the text box.
        /// </summary>
        internal void SetSelectedValue(object value, bool bSelectItem)
        {
            if (ControlBusy != ControlEventHandling.Default)
                return;

            try
            {
                ControlBusy = ControlEventHandling.Busy;
                
                if (_bMultiselect) // dont allow for setting singular value in this case
                    return;

                // An unchanged value, by object.Equals, neither raises the event nor touches the
                // buttons.
                if (object.Equals(_SelectedValue, value))
                    return;

                // Going from no selection to DBNull counts as no change.
                if (_SelectedValue == null && value == System.DBNull.Value)
                    return;

                _SelectedValue = value;

                if (SelectedValueChanged != null)
                {
                    SelectedValueChanged(this, EventArgs.Empty);
                }

                if (bSelectItem)
                {
                    // Clearing the selection empties the text box and unchecks every row.
                    if (value == null || value == System.DBNull.Value)
                    {
                        if (_textBox != null)
                            _textBox.Text = string.Empty;

                        if (_dt != null)
                            foreach (DataRow dr in _dt.Rows)
                                DeselectItem(dr);

                        return;
                    }

                    if (_dt == null)
                        return;

                    if (_dcValueMember == null) // no valuemember
                        return;

                    // Rows are matched as text, ignoring case, so "abc" checks the row holding
                    // "ABC". Every matching row is checked, the text box gets the display name of
                    // the last match, and every other row is unchecked.
                    foreach (DataRow dr in _dt.Rows)
                    {
                        if (string.Compare(dr[_dcValueMember].ToString(), value.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            SelectItem(dr);
                            if (_textBox != null)
                                _textBox.Text = this.GetDisplayName(dr);
                        }
                        else
                        {
                            DeselectItem(dr);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("SetSelectedValue", ex));
            }
            finally
            {
                ControlBusy = ControlEventHandling.Default;
            }
        }

        /// <summary>
        /// Returns the live committed list, not a copy.
        /// </summary>
        private System.Collections.Generic.List<object> GetMultipleSelectedValues()
        {
            return _MultipleSelectedValues;
        }

        private void SetMultipleSelectedValues(System.Collections.Generic.List<object> value)
        {
            // The buttons of the values held so far are unchecked; SetSelectionAndFocus checks the
            // new ones.
            if (_bMultiselect)
                foreach (object obj in _MultipleSelectedValues)
                {
                    ButtonItemX item = FindItem(obj);
                    if (item != null)
                        DeselectItem((DataRow)item.Tag);
                }

            // The working list is not touched here. Call TransferFromMultiSelectListToTmpList
            // before the user edits, so that clicks start from these values.
            _MultipleSelectedValues.Clear();

            foreach (object obj in value)
            {
                _MultipleSelectedValues.Add(obj); // dont use SetMultipleValues so we dont fire events as we're setting values from outside source
            }

            SetSelectionAndFocus();
        }

        /// <summary>
        /// Starts an editing session by copying the committed values into the working list. Clicks
        /// then change only the copy.
        /// </summary>
        internal void TransferFromMultiSelectListToTmpList()
        {
            _TmpStoreMultipleSelectedValues.Clear();
            foreach (object obj in _MultipleSelectedValues)
            {
                _TmpStoreMultipleSelectedValues.Add(obj);
            }
        }

        /// <summary>
        /// Commits only when the two lists differ. A different count counts as a change, as does
        /// any working value missing from the committed list. For example, committed [1, 2] and
        /// working [2, 1] raise no event.
        /// </summary>
        internal void CheckMultiSelectListForChanges()
        {
            if (_TmpStoreMultipleSelectedValues.Count != _MultipleSelectedValues.Count)
            {
                MultipleValuesChanged();
                return;
            }

            foreach (object obj in _TmpStoreMultipleSelectedValues)
            {
                if (!_MultipleSelectedValues.Contains(obj))
                {
                    MultipleValuesChanged();
                    return;
                }
            }
        }

        /// <summary>
        /// Copies the working list into the committed list and then raises
        /// SelectedMultipleValuesChanged. This method is not guarded by the busy counter.
        /// </summary>
        private void MultipleValuesChanged()
        {
            _MultipleSelectedValues.Clear();
            foreach (object obj in _TmpStoreMultipleSelectedValues)
            {
                _MultipleSelectedValues.Add(obj);
            }

            if (SelectedMultipleValuesChanged != null)
                SelectedMultipleValuesChanged(this, EventArgs.Empty);
        }

        #endregion Getters, Setters

        #region List Maintenance

        /// <summary>
        /// Resolves ValueMember, DisplayMembers and GroupingMembers to columns of _dt and refills the list
        /// </summary>
        private void UpdateDataBinding()
        {
            // Resolved columns are cleared first, so a missing table or unknown names leave them
            // null. For example "Name, Missing" resolves to [Name column, null].
            if (ControlBusy != ControlEventHandling.Default)
                return;

            try
            {
                ControlBusy = ControlEventHandling.Busy;

                _dcValueMember = null;
                _dcDisplayMembers = null;
                _dcGroupingMembers = null;

                // A return inside the try still runs the finally block, then leaves the method
                // before the FillList call below.
                if (_dt == null)
                    return;

                if (!string.IsNullOrEmpty(_ValueMember) && _dt.Columns.Contains(_ValueMember))
                {
                    _dcValueMember = _dt.Columns[_ValueMember];
                }

                if (!string.IsNullOrEmpty(_DisplayMembers))
                {
                    string[] strDisplayMembers = _DisplayMembers.Split(',');
                    _dcDisplayMembers = new DataColumn[strDisplayMembers.Length];

                    for (int i = 0; i < strDisplayMembers.Length; i++)
                    {
                        if (_dt.Columns.Contains(strDisplayMembers[i].Trim()))
                        {
                            _dcDisplayMembers[i] = _dt.Columns[strDisplayMembers[i].Trim()];
                        }
                    }
                }

                if (!string.IsNullOrEmpty(_GroupingMembers))
                {
                    string[] strGroupingMembers = _GroupingMembers.Split(',');
                    _dcGroupingMembers = new DataColumn[strGroupingMembers.Length];

                    for (int i = 0; i < strGroupingMembers.Length; i++)
                    {
                        if (_dt.Columns.Contains(strGroupingMembers[i].Trim()))
                        {
                            _dcGroupingMembers[i] = _dt.Columns[strGroupingMembers[i].Trim()];
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("UpdateDataBinding", ex));
            }
            finally
            {
                ControlBusy = ControlEventHandling.Default;
            }

            // Called after the finally block has lowered the counter. Inside the try, FillList's
            // own guard would see Busy and return.
            FillList(false);
        }

        /// <summary>
        /// Grabs from _dt and enumerates allowable values into the list
        /// </summary>
        internal void FillList(bool bSelectFirstValid)
        {
            // Raises ListCreating, clears everything, adds one button per row with the row
            // matching SelectedValue already checked, then checks validity. Layout and painting
            // are suspended throughout.
            if (ControlBusy != ControlEventHandling.Default)
                return;

            try
            {
                ControlBusy = ControlEventHandling.Busy;

                if (ListCreating != null)
                    ListCreating(this, EventArgs.Empty);

                this.SuspendLayout();
                this.BeginUpdate();
                this.ClearAllItems();

                if (_dt == null)
                    return;

                foreach (DataRow dr in _dt.Rows)
                {
                    AddItem(dr);
                }

                this.CheckValidityOfItems(bSelectFirstValid);
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("FillList", ex));
            }
            finally
            {
                // Always runs, even after an early return or an error, so BeginUpdate and
                // SuspendLayout stay paired with their ends.
                this.EndUpdate();
                this.ResumeLayout();
                ControlBusy = ControlEventHandling.Default;
            }
        }

        private void _VisibleChanged(object sender, System.EventArgs e)
        {
            if (ControlBusy != ControlEventHandling.Default)
                return;

            try
            {
                ControlBusy = ControlEventHandling.Busy;

                // Hiding the control does nothing. On becoming visible, the group items are
                // resized and the selection is reapplied.
                if (!this.Visible)
                    return;

                foreach (Group grp in _lstGroups)
                {
                    grp.ResizeItems();
                }

                SetSelectionAndFocus(); // need this here as focus set in SetSelectionAndFocus may not work if its made before is visible!
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("VisibleChanged", ex));
            }
            finally
            {
                ControlBusy = ControlEventHandling.Default;
            }
        }
        #endregion List Maintenance


        #region Key handling

        private void _PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Marks the navigation and action keys as input keys so _KeyDown receives them. Home
            // and End are left to default handling.
            switch (e.KeyCode)
            {
                case Keys.Tab:
                case Keys.Return:
                case Keys.Escape:
                case Keys.Prior: //Page Up
                case Keys.Next: //Page Down
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    e.IsInputKey = true;
                    break;
                case Keys.End:
                case Keys.Home:
                    break;
            }
        }

        private void _KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is treated as consumed unless the default branch below hands it back.
            e.Handled = true;
            e.SuppressKeyPress = true;

            switch (e.KeyCode)
            {
                case Keys.Prior: // Page Up
                case Keys.Left:
                    MoveToNextGroup(false);
                    break;

                case Keys.Next: // Page Down
                case Keys.Right:
                    MoveToNextGroup(true);
                    break;

                case Keys.Up:
                    MoveToNextItem(false);
                    break;

                case Keys.Down:
                    MoveToNextItem(true);
                    break;

                // Tab and Escape both just call LeaveAction, and the direction of Tab is not used.
                case Keys.Tab:
                    if (LeaveAction != null)
                        LeaveAction();
                    break;

                case Keys.Escape:
                    if (LeaveAction != null)
                        LeaveAction();
                    break;

                // Keys.Enter and Keys.Return are the same value. A single-selection toggle already
                // calls LeaveAction from item_Click, so only multiple selection calls it here.
                case Keys.Enter:
                    ToggleSelectItem();
                    if (_bMultiselect)
                    {
                        if (LeaveAction != null)
                            LeaveAction();
                    }
                    break;

                case Keys.Space:
                    ToggleSelectItem();
                    break;

                // Other keys feed the incremental search and are then passed on, so KeyPress and
                // the host still see them.
                default:
                    SearchForItem(e.KeyCode);
                    e.Handled = false;
                    e.SuppressKeyPress = false;
                    break;
            }
        }

        #endregion  Key handling

        #region Incremental search

        /// <summary>
        /// Gets or sets the control which will typically be the parent, and whose text must match the selected item
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox
        {
            // Setting it does not move groups that already exist. Only groups created afterwards
            // are parented to it.
            get { return _textBox; }
            set { _textBox = value; }
        }

        /// <summary>
        /// Used to populate AutoComplete Collection for TextBox
        /// </summary>
        /// <param name="acsc"></param>
        internal void UpdateAutoComplete(AutoCompleteStringCollection acsc)
        {
            // Does nothing in multiple selection mode, while busy, or without a table. Otherwise
            // it fills acsc with the display text of every row the subscriber accepts, or every
            // row when there is no subscriber, and fills _ValueList with the matching values in
            // the same order.
            if (_bMultiselect) // no autocomplete for multiple
                return;

            if (ControlBusy != ControlEventHandling.Default)
                return;

            try
            {
                ControlBusy = ControlEventHandling.Busy;

                if (_dt == null) // no DataSource
                    return;

                // Both collections are cleared together so their indexes stay aligned.
                acsc.Clear();
                _ValueList.Clear();

                foreach (DataRow dr in _dt.Rows)
                {
                    if (CheckValueValidForDisplay == null || _dcValueMember == null || this.CheckValueValidForDisplay(dr[_dcValueMember], this._TmpStoreMultipleSelectedValues.ToArray()))
                    {
                        acsc.Add(this.GetDisplayName(dr));
                        _ValueList.Add(dr[_dcValueMember]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("UpdateAutoComplete", ex));
            }
            finally
            {
                ControlBusy = ControlEventHandling.Default;
            }
        }

        /// <summary>
        /// Returns the live list that UpdateAutoComplete fills in step with the strings.
        /// </summary>
        internal System.Collections.Generic.List<object> ValueListForAutoComplete
        {
            get { return _ValueList; }
        }

        private void SearchForItem(System.Windows.Forms.Keys keys)
        {
            try
            {
                // After a pause longer than the timeout the buffer starts over. With the default
                // 2500 ms the limit is 25,000,000 ticks.
                TimeSpan tx = DateTime.Now - _prevTime;
                if (tx.Ticks > _AutoCompleteTimeout * TimeSpan.TicksPerMillisecond)
                {
                    _searchstr = string.Empty;
                }

                string chars;
                switch (keys)
                {
                    // Back removes the last buffered character and Delete clears the buffer.
                    // Neither one searches.
                    case Keys.Back:
                        if (_searchstr.Length > 0)
                            _searchstr = _searchstr.Substring(0, _searchstr.Length - 1);
                        return;

                    case Keys.Delete:
                        _searchstr = string.Empty;
                        return;

                    default:
                        // The key's enum name is used as its text. Letter keys give one character,
                        // such as "A"; digit keys give names such as "D5", which are longer and
                        // are ignored below.
                        chars = keys.ToString();
                        break;
                }

                if (chars.Length != 1)
                    return;

                _searchstr += chars;

                // Focuses the first button, in group order, whose text starts with the buffer,
                // ignoring case. For example, "B" then "R" within the timeout matches "Brown".
                // Disabled buttons can match too.
                foreach (Group grp in _lstGroups)
                {
                    foreach (ButtonItemX btn in grp.Buttons)
                    {
                        if (btn.Text.StartsWith(_searchstr, StringComparison.CurrentCultureIgnoreCase))
                        {
                            btn.Focus();
                            this.EnsureVisible(btn);
                            return;
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // The time is updated after every key, including Back, Delete and ignored keys, so
                // any key press restarts the timeout.
                _prevTime = DateTime.Now;
            }
        }
        
        #endregion Incremental search
        #endregion Private methods, fields
    }
}
