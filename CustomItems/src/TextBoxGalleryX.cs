using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CustomItems
{
    /// <summary>
    /// Drop-down text box whose pop-up is a ListBoxX gallery of a table's rows, grouped, with a
    /// single or multiple checked choice; the list writes the choice into the text box.
    /// </summary>
    public class TextBoxGalleryX : TextBoxDropDownX
    {
        #region Constructors and Destructors

        public TextBoxGalleryX()
            : base()
        {
            _List.TextBox = this.TextBox;
            _List.SelectedValueChanged += this.List_SelectedValueChanged;
            // Tab, Escape, Enter and a single choice all hand back to the text box.
            _List.LeaveAction += this.CloseDropDown;
            this.DropDownControl = _List;

            this.PopupShowing += this.TextBoxGalleryX_PopupShowing;
            this.PopupClose += this.TextBoxGalleryX_PopupClose;
            this.TextBox.Enter += this.TextBox_Enter;
            this.TextBox.Leave += this.TextBox_Leave;
        }

        #endregion Constructors and Destructors

        #region Public Static Properties

        /// <summary>
        /// Arrow for a drop-down button while its pop-up is open.
        /// </summary>
        public static Image UpImage
        {
            get
            {
                if (_UpImage == null)
                {
                    Bitmap bmp = new Bitmap(16, 16);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.FillPolygon(Brushes.Black, new Point[] { new Point(4, 10), new Point(12, 10), new Point(8, 5) });
                    }
                    _UpImage = bmp;
                }

                return _UpImage;
            }
        }

        #endregion Public Static Properties

        #region Public Instance Properties

        public DataTable DataSource
        {
            get { return _List.DataSource; }
            set { _List.DataSource = value; }
        }

        public string ValueMember
        {
            get { return _List.ValueMember; }
            set { _List.ValueMember = value; }
        }

        public string DisplayMembers
        {
            get { return _List.DisplayMembers; }
            set { _List.DisplayMembers = value; }
        }

        public string GroupingMembers
        {
            get { return _List.GroupingMembers; }
            set { _List.GroupingMembers = value; }
        }

        public bool ShowGroupLabels
        {
            get { return _List.ShowGroupLabels; }
            set { _List.ShowGroupLabels = value; }
        }

        public long IncrementalSearchModeTimeout
        {
            get { return _List.IncrementalSearchModeTimeout; }
            set { _List.IncrementalSearchModeTimeout = value; }
        }

        public Image CheckedImage
        {
            get { return _List.CheckedImage; }
            set { _List.CheckedImage = value; }
        }

        public Image UncheckedImage
        {
            get { return _List.UncheckedImage; }
            set { _List.UncheckedImage = value; }
        }

        /// <summary>
        /// Data-bound as "SelectedValue"; SelectedValueChanged tells the binding.
        /// </summary>
        public object SelectedValue
        {
            get { return _List.SelectedValue; }
            set { _List.SelectedValue = value; }
        }

        /// <summary>
        /// The live list of values chosen with MultipleSelection; they are taken when the pop-up closes.
        /// </summary>
        public List<object> MultipleSelectedValues
        {
            get { return _List.MultipleSelectedValues; }
            set { if (value != null) { _List.MultipleSelectedValues = value; } }
        }

        public bool MultipleSelection
        {
            get { return _List.MultipleSelection; }
            set { _List.MultipleSelection = value; }
        }

        public bool RecheckValidityWhenSelectionChanges
        {
            get { return _List.RecheckValidityWhenSelectionChanges; }
            set { _List.RecheckValidityWhenSelectionChanges = value; }
        }

        /// <summary>
        /// Kept for the designer; the list draws with the system's text rendering.
        /// </summary>
        public bool AntiAlias { get; set; }

        #endregion Public Instance Properties

        #region Public Events

        public event EventHandler SelectedValueChanged;

        /// <summary>
        /// The list's own events, for the program's item descriptions and validity rules.
        /// </summary>
        public event ListBoxX.ItemGotFocusDelegate ItemGotFocus
        {
            add { _List.ItemGotFocus += value; }
            remove { _List.ItemGotFocus -= value; }
        }

        public event ListBoxX.CheckValueValidForDisplayDelegate CheckValueValidForDisplay
        {
            add { _List.CheckValueValidForDisplay += value; }
            remove { _List.CheckValueValidForDisplay -= value; }
        }

        #endregion Public Events

        #region Public Instance Methods

        /// <summary>
        /// Sets the text to the multiple selected values joined by separator.
        /// </summary>
        public bool SetTextToMultipleValues(string separator)
        {
            return _List.SetTextToMultipleValues(separator);
        }

        #endregion Public Instance Methods

        #region Private Instance Methods

        private void List_SelectedValueChanged(Object sender, EventArgs e)
        {
            if (this.SelectedValueChanged != null)
            {
                this.SelectedValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Rebuilds the list as wide as the box and as high as its items (at most 300), and starts
        /// a multiple choice from the values held.
        /// </summary>
        private void TextBoxGalleryX_PopupShowing(Object sender, EventArgs e)
        {
            if (_List.MultipleSelection)
            {
                _List.TransferFromMultiSelectListToTmpList();
            }

            _List.FillList(true);
            _List.Size = new Size(this.Width, Math.Min(_List.GetFullListHeight() + 4, 300));
        }

        /// <summary>
        /// Takes the values ticked in the pop-up before the handlers of PopupClose read them.
        /// </summary>
        private void TextBoxGalleryX_PopupClose(Object sender, EventArgs e)
        {
            if (_List.MultipleSelection)
            {
                _List.CheckMultiSelectListForChanges();
            }
        }

        private void TextBox_Enter(Object sender, EventArgs e)
        {
            _List.UpdateAutoComplete(this.TextBox.AutoCompleteCustomSource);
        }

        /// <summary>
        /// A typed description picks its value; emptied text clears the choice; other text gives way
        /// to the chosen value's.
        /// </summary>
        private void TextBox_Leave(Object sender, EventArgs e)
        {
            if (_List.MultipleSelection)
            {
                return;
            }

            if (this.Text.Length == 0)
            {
                this.SelectedValue = null;
                return;
            }

            AutoCompleteStringCollection acsc = this.TextBox.AutoCompleteCustomSource;
            for (int i = 0; i < acsc.Count && i < _List.ValueListForAutoComplete.Count; i++)
            {
                if (string.Compare(acsc[i], this.Text, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    this.SelectedValue = _List.ValueListForAutoComplete[i];
                    return;
                }
            }

            // Text that names no value shows the chosen value again.
            this.Text = _List.GetDisplayName(this.SelectedValue);
        }

        #endregion Private Instance Methods

        #region Protected Instance Methods

        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing)
            {
                _List.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Instance Methods

        #region Private Fields

        private static Image _UpImage;

        private readonly ListBoxX _List = new ListBoxX();

        #endregion Private Fields
    }
}
