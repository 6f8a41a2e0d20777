// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// TextBoxDropDown: a text box with a drop-down button that shows DropDownControl in a pop-up;
// ComboTree: such a box whose pop-up is a tree of a DataTable's rows, grouped.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DropDownButton
    {
        private readonly Button _Button;

        internal DropDownButton(Button button)
        {
            _Button = button;
        }

        public bool Visible
        {
            get { return _Button.Visible; }
            set { _Button.Visible = value; }
        }

        public Image Image
        {
            get { return _Button.Image; }
            set { _Button.Image = value; _Button.Text = value == null ? "\u25BE" : string.Empty; }
        }
    }

    public class TextBoxDropDown : UserControl
    {
        private readonly TextBox _TextBox = new TextBox();
        private readonly Button _Button = new Button();
        private ToolStripDropDown _Popup;

        /// <summary>A pop-up that leaves its keys to the hosted control and lets go of the keyboard when it closes:
        /// Mono's Close keeps a pop-up as the keyboard capture (keys go to it, hidden), which only an item click or a
        /// dismissal releases.</summary>
        private class Popup : ToolStripDropDown
        {
            protected override bool ProcessDialogKey(Keys keyData)
            {
                return false;
            }

            protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
            {
                OnItemClicked(new ToolStripItemClickedEventArgs(null));
                base.OnClosed(e);
            }
        }

        public TextBoxDropDown()
        {
            _TextBox.Dock = DockStyle.Fill;
            _TextBox.TextChanged += (s, e) => OnTextChanged(e);
            _Button.Dock = DockStyle.Right;
            _Button.Width = 20;
            _Button.Text = "\u25BE";
            _Button.TabStop = false;
            _Button.Click += (s, e) => { if (IsPopupOpen) CloseDropDown(); else ShowDropDown(); };
            Controls.Add(_TextBox);
            Controls.Add(_Button);
            ButtonDropDown = new DropDownButton(_Button);
            BackgroundStyle = new ElementStyle();
            Height = _TextBox.PreferredHeight;
        }

        public TextBox TextBox { get { return _TextBox; } }
        public DropDownButton ButtonDropDown { get; private set; }
        /// <summary>
        /// BackgroundStyle is created but never applied when painting in this stub, unlike
        /// DotNetBar, where it styles the box's background and border.
        /// </summary>
        public ElementStyle BackgroundStyle { get; private set; }
        public Control DropDownControl { get; set; }
        /// <summary>
        /// WatermarkText is stored but never drawn in this stub, unlike DotNetBar, which shows it
        /// while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
        public Color FocusHighlightColor { get; set; }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return _TextBox.AutoCompleteMode; }
            set { _TextBox.AutoCompleteMode = value; }
        }

        public AutoCompleteSource AutoCompleteSource
        {
            get { return _TextBox.AutoCompleteSource; }
            set { _TextBox.AutoCompleteSource = value; }
        }

        public CharacterCasing CharacterCasing
        {
            get { return _TextBox.CharacterCasing; }
            set { _TextBox.CharacterCasing = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return _TextBox.TextAlign; }
            set { _TextBox.TextAlign = value; }
        }

        public bool ReadOnly
        {
            get { return _TextBox.ReadOnly; }
        }

        /// <summary>The caret position in the text.</summary>
        public int SelectionStart
        {
            get { return _TextBox.SelectionStart; }
            set { _TextBox.SelectionStart = value; }
        }

        public override string Text
        {
            get { return _TextBox.Text; }
            set { _TextBox.Text = value; }
        }

        public new virtual bool Focused
        {
            get { return base.Focused; }
        }

        public bool IsPopupOpen
        {
            get { return _Popup != null && _Popup.Visible; }
        }

        public event EventHandler PopupShowing;
        public event EventHandler PopupClose;

        protected override void OnEnter(EventArgs e)
        {
            if (!FocusHighlightColor.IsEmpty)
                _TextBox.BackColor = FocusHighlightColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            _TextBox.ResetBackColor();
            base.OnLeave(e);
        }

        public void ShowDropDown()
        {
            if (IsPopupOpen)
                return;
            PopupShowing?.Invoke(this, EventArgs.Empty);
            if (DropDownControl == null)
                return;
            if (DropDownControl.Width < Width)
                DropDownControl.Width = Width;
            // One pop-up for the box's life, so that closing it disposes neither it nor the hosted control.
            if (_Popup == null)
            {
                _Popup = new Popup();
                _Popup.Padding = Padding.Empty;
                _Popup.Font = Font;
                _Popup.Items.Add(new ToolStripControlHost(DropDownControl) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
                _Popup.Closed += (s, e) => PopupClose?.Invoke(this, EventArgs.Empty);
            }
            // The control shows at the pop-up's corner whatever its place and visibility on the form it was designed on.
            _Popup.Items[0].Size = DropDownControl.Size;
            DropDownControl.Location = Point.Empty;
            DropDownControl.Visible = true;
            _Popup.Show(this, new Point(0, Height));
            if (!DropDownControl.ContainsFocus)
                DropDownControl.Focus();
        }

        public void CloseDropDown()
        {
            if (IsPopupOpen)
                _Popup.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _Popup != null)
                _Popup.Dispose();
            base.Dispose(disposing);
        }
    }

    public class ComboTree : TextBoxDropDown
    {
        private readonly TreeView _Tree = new TreeView();
        private object _SelectedValue;

        public ComboTree()
        {
            _Tree.Size = new Size(250, 200);
            _Tree.HideSelection = false;
            _Tree.NodeMouseClick += (s, e) => Choose(e.Node);
            _Tree.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Choose(_Tree.SelectedNode); };
            DropDownControl = _Tree;
            PopupShowing += (s, e) => FillTree();
            TextBox.ReadOnly = true;
        }

        public object DataSource { get; set; }
        public string DisplayMembers { get; set; }
        public string GroupingMembers { get; set; }
        public string ValueMember { get; set; }
        /// <summary>
        /// ColumnsVisible is kept but the pop-up here is a plain TreeView with no columns or
        /// headers, unlike DotNetBar, which shows column headers when it is set.
        /// </summary>
        public bool ColumnsVisible { get; set; }
        /// <summary>
        /// GroupNodeStyle is not applied in this stub, so group nodes look like any other node,
        /// unlike DotNetBar, which draws group nodes in this style.
        /// </summary>
        public ElementStyle GroupNodeStyle { get; set; }
        /// <summary>
        /// SearchBufferExpireTimeout is ignored in this stub; in DotNetBar it sets how long typed
        /// keys stay in the incremental search buffer.
        /// </summary>
        public int SearchBufferExpireTimeout { get; set; }

        public object SelectedValue
        {
            get { return _SelectedValue; }
            set
            {
                _SelectedValue = value;
                DataRow row = FindRow(value);
                Text = row == null ? string.Empty : Join(row, DisplayMembers);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedValueChanged;

        private DataRow FindRow(object value)
        {
            DataTable dt = DataSource as DataTable;
            if (dt == null || value == null || string.IsNullOrEmpty(ValueMember))
                return null;
            foreach (DataRow row in dt.Rows)
                if (row.RowState != DataRowState.Deleted && Equals(row[ValueMember], value))
                    return row;
            return null;
        }

        /// <summary>Fills the tree: a node per group (the grouping columns' values) holding a node per row.</summary>
        private void FillTree()
        {
            _Tree.Nodes.Clear();
            DataTable dt = DataSource as DataTable;
            if (dt == null)
                return;
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                TreeNodeCollection nodes = _Tree.Nodes;
                string group = Join(row, GroupingMembers);
                if (group.Length > 0)
                {
                    TreeNode groupNode = nodes[group] ?? nodes.Add(group, group);
                    nodes = groupNode.Nodes;
                }
                TreeNode node = nodes.Add(Join(row, DisplayMembers));
                node.Tag = string.IsNullOrEmpty(ValueMember) ? null : row[ValueMember];
                if (node.Tag != null && node.Tag.Equals(_SelectedValue))
                    _Tree.SelectedNode = node;
            }
            _Tree.ExpandAll();
        }

        private void Choose(TreeNode node)
        {
            if (node == null || node.Nodes.Count > 0)
                return;
            SelectedValue = node.Tag;
            CloseDropDown();
        }

        private static string Join(DataRow row, string members)
        {
            if (string.IsNullOrEmpty(members))
                return string.Empty;
            System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();
            foreach (string member in members.Split(','))
            {
                string name = member.Trim();
                if (name.Length > 0 && row.Table.Columns.Contains(name) && !row.IsNull(name))
                    parts.Add(row[name].ToString());
            }
            return string.Join(" ", parts.ToArray());
        }
    }
}
