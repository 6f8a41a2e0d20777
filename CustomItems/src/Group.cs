/*
 * Builds a labeled group of checkable image-and-text buttons stacked vertically in one container.
 * The label and the container are exposed separately, so the caller places both. AddItem records
 * each new button in a list and in the container's sub-items. ResizeItems then stretches the
 * listed buttons to the container's current width, so it belongs after layout.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace CustomItems
{
    internal class Group
    {
        LabelItem _GroupLabel = new LabelItem();
        ItemContainerX _Group = new ItemContainerX();
        List<ButtonItemX> _Buttons = new List<ButtonItemX>();
        internal Group(Control parent, string label)
        {
            //LabelItem
            _GroupLabel.Text = label;
            _GroupLabel.BorderSide = eBorderSide.Bottom;
            _GroupLabel.BorderType = eBorderType.SingleLine;
            _GroupLabel.BackColor = Color.AliceBlue;
            _GroupLabel.SingleLineColor = Color.Gainsboro;
            _GroupLabel.PaddingBottom = 1;
            _GroupLabel.PaddingLeft = 0;
            _GroupLabel.PaddingRight = 0;
            _GroupLabel.PaddingTop = 1;
            //ItemContainer
            _Group.BackgroundStyle.BackColor = parent.BackColor;
            _Group.CanCustomize = false;
            _Group.ItemSpacing = 1;
            _Group.LayoutOrientation = eOrientation.Vertical;
            _Group.MultiLine = false;
            _Group.Orientation = eOrientation.Vertical;


        }
        internal LabelItem GroupLabel { get { return _GroupLabel; } }
        internal ItemContainer GroupPanel { get { return _Group; } }
        internal List<ButtonItemX> Buttons { get { return _Buttons; } }
        internal ButtonItemX AddItem(string label, object Tag)
        {
            ButtonItemX btn = new ButtonItemX();
            btn.AutoCheckOnClick = true;
            btn.ButtonStyle = eButtonStyle.ImageAndText;
            btn.ImagePosition = eImagePosition.Left;
            // A blank 16x16 bitmap with a fixed 16x16 image size gives each button an image to
            // draw.
            btn.Image = new Bitmap(16, 16);
            btn.ImageFixedSize = new Size(16, 16);
            btn.Tag = Tag;
            btn.Text = label;
            // ResizeItems walks this list, so a button added straight to SubItems would not be
            // resized.
            _Buttons.Add(btn);
            _Group.SubItems.Add(btn);
            return btn;
        }
        public void ResizeItems()
        {
            // For a container width of 120, each button becomes 120 wide and keeps its own height.
            foreach (ButtonItemX btn in _Buttons)
                btn.FixedSize = new Size(_Group.Size.Width, btn.Size.Height);
        }
    }
}
