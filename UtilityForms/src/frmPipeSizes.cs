/*
 * Keeps three pipe dimensions consistent on one form. Choosing a nominal size and schedule fills
 * the outside diameter and wall from the lookup rows. Typing a dimension recomputes whichever of
 * the three was not among the two given last, and SelectMatchingSize moves the lists to the row
 * and schedule column that match the typed values. _Given records the order of entry, and
 * ComputeThird derives the missing value from it. _BusyLevel is raised around every change the
 * form makes itself, so the change handlers ignore the events those changes raise. The three
 * properties read the boxes back for the caller as nullable numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

using CustomItems;

namespace UtilityForms
{
    /// <summary>
    /// Pipe dimensions in mm: a nominal size and schedule from the PipeSizes lookup, or any two of
    /// outside diameter, inside diameter and wall thickness typed, give the other values.
    /// </summary>
    public partial class frmPipeSizes : Form
    {
        /// <summary>
        /// Above zero while the form itself is changing boxes or lists, so the handlers return at
        /// once on the events this raises.
        /// </summary>
        private int _BusyLevel;
        // The two dimensions given last; the third is computed from them.
        private readonly List<TextBoxX> _Given = new List<TextBoxX>();

        public frmPipeSizes(Lookups dsLookups, string nominalSize, string schedule, double? outDia, double? inDia, double? wall)
        {
            InitializeComponent();
            lblInstructions.Text = Properties.Resources.PipeSizes_Instructions;

            // Setting the data source and the starting values raises selection and text events
            // that must not be taken as user input.
            _BusyLevel++;
            cmbNominalSize.DataSource = dsLookups.PipeSizes;
            // The schedules are the wall thickness columns of the document's table.
            foreach (DataColumn col in dsLookups.PipeSizes.Columns)
                if (col.ColumnName != "NominalSize" && col.ColumnName != "DN" && col.ColumnName != "OutsideDiameter")
                    cmbSchedule.Items.Add(col.ColumnName);
            SetDimension(txtOutsideDiameter, outDia);
            SetDimension(txtInsideDiameter, inDia);
            SetDimension(txtWallThickness, wall);
            // Of the dimensions passed in, the outside diameter and wall thickness count as given last;
            // two of them give the third.
            foreach (TextBoxX txt in new[] { txtInsideDiameter, txtOutsideDiameter, txtWallThickness })
                if (txt.TextLength > 0)
                    Given(txt);
            // When all three values are passed they are kept as they are, even if they disagree;
            // otherwise the missing one is derived, provided two were passed.
            if (!outDia.HasValue || !inDia.HasValue || !wall.HasValue)
                ComputeThird();
            // Clears the selection that binding may have made, so no size shows as chosen until
            // one is matched or passed in.
            cmbNominalSize.SelectedIndex = -1;
            _BusyLevel--;

            // With no size or schedule passed, the lists follow the dimensions instead.
            if (nominalSize == null && schedule == null)
            {
                SelectMatchingSize();
                return;
            }
            // These are set with _BusyLevel back at zero, so a selection change here is handled
            // like a user's choice.
            if (nominalSize != null)
                cmbNominalSize.SelectedValue = nominalSize;
            if (schedule != null)
                cmbSchedule.SelectedItem = schedule;
        }
        //==============================================================

        /// <summary>The location to open at (none: 0, 0); after closing, where the form was.</summary>
        public Point UserDefaultLocation { get; set; }

        /// <summary>The size to open at (none: empty); after closing, the form's size.</summary>
        public Size UserDefaultSize { get; set; }

        public double? OutsideDiameter
        {
            get { return GetDimension(txtOutsideDiameter); }
        }

        public double? InternalDiameter
        {
            get { return GetDimension(txtInsideDiameter); }
        }

        public double? WallThickness
        {
            get { return GetDimension(txtWallThickness); }
        }
        //==============================================================

        private void frmPipeSizes_Load(object sender, EventArgs e)
        {
            // A saved size is used only if it is larger than the minimum in both directions, which
            // an empty size never is.
            if (UserDefaultSize.Width > MinimumSize.Width && UserDefaultSize.Height > MinimumSize.Height)
                Size = UserDefaultSize;

            // A saved point counts only if it lies on a screen.
            if (UserDefaultLocation.X == 0 && UserDefaultLocation.Y == 0)
                return;
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.Contains(UserDefaultLocation))
                {
                    Location = UserDefaultLocation;
                    break;
                }
            }
        }
        //==============================================================

        private void frmPipeSizes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The bounds of a minimized or maximized form are not kept.
            if (WindowState != FormWindowState.Normal)
                return;
            UserDefaultLocation = Location;
            UserDefaultSize = Size;
        }
        //==============================================================

        private void Size_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView rw = cmbNominalSize.SelectedItem as DataRowView;
            // A cleared list gives no row and changes nothing.
            if (_BusyLevel > 0 || rw == null)
                return;

            _BusyLevel++;
            // An outside diameter that is not a double, such as DBNull, blanks the box.
            SetDimension(txtOutsideDiameter, rw["OutsideDiameter"] as double?);
            Given(txtOutsideDiameter);
            // A schedule column with no wall for this size leaves the wall box and the given order
            // unchanged.
            if (cmbSchedule.SelectedIndex >= 0 && rw[cmbSchedule.SelectedItem.ToString()] != DBNull.Value)
            {
                SetDimension(txtWallThickness, (double)rw[cmbSchedule.SelectedItem.ToString()]);
                Given(txtWallThickness);
            }
            // With outside diameter and wall given last, the inside diameter is recomputed; with
            // no schedule, the third follows from the diameter and whichever dimension was given
            // before it.
            ComputeThird();
            _BusyLevel--;
        }
        //==============================================================

        private void Dimension_TextChanged(object sender, EventArgs e)
        {
            if (_BusyLevel > 0)
                return;

            _BusyLevel++;
            // ComputeThird writes a box and raises this event again; the raised level stops that
            // write from counting as input.
            Given((TextBoxX)sender);
            ComputeThird();
            _BusyLevel--;
            // Called after the level is lowered; it raises the level itself, so its selection
            // changes do not refill the boxes.
            SelectMatchingSize();
        }
        //==============================================================

        private void Given(TextBoxX txt)
        {
            // Removing first moves a repeated box to the end instead of listing it twice. For
            // example, with outside diameter and wall given, typing the inside diameter leaves
            // wall and inside diameter, so the outside diameter is recomputed next.
            _Given.Remove(txt);
            _Given.Add(txt);
            if (_Given.Count > 2)
                _Given.RemoveAt(0);
        }
        //==============================================================

        private void ComputeThird()
        {
            // A single dimension cannot give another.
            if (_Given.Count < 2)
                return;

            double? od = GetDimension(txtOutsideDiameter);
            double? id = GetDimension(txtInsideDiameter);
            double? wall = GetDimension(txtWallThickness);
            // A blank given box makes the nullable arithmetic null, and the result box is then
            // cleared.
            double? third;
            TextBoxX txt;
            // Inside diameter = outside diameter - 2 x wall thickness.
            if (!_Given.Contains(txtInsideDiameter))
            {
                txt = txtInsideDiameter;
                // For example, outside diameter 60.3 and wall 3.91 give 60.3 - 7.82 = 52.48.
                third = od - 2 * wall;
            }
            else if (!_Given.Contains(txtOutsideDiameter))
            {
                txt = txtOutsideDiameter;
                third = id + 2 * wall;
            }
            else
            {
                txt = txtWallThickness;
                third = (od - id) / 2;
            }
            // A dimension that does not come out positive is left blank.
            SetDimension(txt, third > 0 ? third : null);
        }
        //==============================================================

        private void SelectMatchingSize()
        {
            // The nominal size with this outside diameter and the schedule with this wall, if any.
            double? od = GetDimension(txtOutsideDiameter);
            double? wall = GetDimension(txtWallThickness);
            int size = -1;
            int sch = -1;
            // Stops at the first row whose outside diameter matches; the schedule is looked for
            // only in that row.
            for (int i = 0; od.HasValue && i < cmbNominalSize.Items.Count && size < 0; i++)
            {
                DataRowView rw = (DataRowView)cmbNominalSize.Items[i];
                if (rw["OutsideDiameter"] is double && NumberFormatParse.Equal((double)rw["OutsideDiameter"], od.Value, 4))
                {
                    size = i;
                    for (int j = 0; wall.HasValue && j < cmbSchedule.Items.Count && sch < 0; j++)
                        if (rw[cmbSchedule.Items[j].ToString()] is double && NumberFormatParse.Equal((double)rw[cmbSchedule.Items[j].ToString()], wall.Value, 4))
                            sch = j;
                }
            }

            _BusyLevel++;
            cmbNominalSize.SelectedIndex = size;
            // A bound list cleared once moves to its first row; cleared again it stays clear.
            if (size < 0)
                cmbNominalSize.SelectedIndex = -1;
            cmbSchedule.SelectedIndex = sch;
            _BusyLevel--;
        }
        //==============================================================

        private static double? GetDimension(TextBoxX txt)
        {
            if (string.IsNullOrEmpty(txt.Text))
                return null;
            return NumberFormatParse.ParseNumericAllowBlank(txt.Text, double.MinValue, double.MaxValue, NumberRoundingType.Length);
        }
        //==============================================================

        private static void SetDimension(TextBoxX txt, double? val)
        {
            // Null gives an empty box, which GetDimension reads back as null.
            txt.Text = val.HasValue ? NumberFormatParse.FormatNumeric(val.Value, NumberRoundingType.Length) : string.Empty;
        }
        //==============================================================
    }
}
