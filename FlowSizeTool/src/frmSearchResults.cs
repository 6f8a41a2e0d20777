/*
 * Shows the part rows of a search in a list and hands back the display index of the row the user
 * picks. The constructor fills the list and tags each item with its index. OK and a double-click
 * both go through Choose, which stores that index and sets DialogResult to OK. Cancel leaves the
 * result null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using FlowMeter;

namespace FlowSizeTool
{
    /// <summary>
    /// Lists the parts a search found; OK or a double-click gives the chosen part's display index.
    /// </summary>
    public partial class frmSearchResults : Form
    {
        /// <summary>
        /// Stays null until Choose finds a selected row, so Cancel or closing the form leaves it
        /// null.
        /// </summary>
        private int? _SelectedDisplayIndex;

        #region Class Constructor(s)

        public frmSearchResults(List<ProbePart.ProbePartNumberRow> results, string searchText)
        {
            InitializeComponent();

            // The designer caption gets the search text added, so "ABC" gives "Search results:
            // ABC".
            this.Text += ": " + searchText;
            foreach (ProbePart.ProbePartNumberRow rw in results)
            {
                // A missing model code shows the resource text, and a missing part number or fluid
                // shows a blank, so rows with null columns still list.
                ListViewItem lvi = new ListViewItem(new string[] {
                    rw.DisplayIndex.ToString(),
                    rw.IsModel_ModelCodeNull() ? Properties.Resources.ModelCode_Unknown : rw.Model_ModelCode,
                    rw.IsFullPartNumberNull() ? string.Empty : rw.FullPartNumber,
                    rw.IsFluidNameNull() ? string.Empty : rw.FluidName });
                // The index is kept as a boxed int for Choose to unbox; the first column's text is
                // only for display.
                lvi.Tag = rw.DisplayIndex;
                this.lvResults.Items.Add(lvi);
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// The display index of the part chosen, null when none was.
        /// </summary>
        public int? SelectedDisplayIndex
        {
            get { return _SelectedDisplayIndex; }
        }

        #endregion

        #region Private methods

        private void Choose()
        {
            // With no row selected, for example OK on an empty list, the form stays open and the
            // result keeps its value.
            if (this.lvResults.SelectedItems.Count == 0)
                return;
            // MultiSelect is off, so item 0 is the only selected row.
            _SelectedDisplayIndex = (int)this.lvResults.SelectedItems[0].Tag;
            this.DialogResult = DialogResult.OK;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void lvResults_DoubleClick(object sender, EventArgs e)
        {
            Choose();
        }

        #endregion
    }
}
