/*
 * Shows a window that plots a part's flow graph, with four check boxes whose states are read from
 * and written back to the application settings. The constructor restores the options and asks the
 * flow graph control to initialise with the fluid, unit, lookup, probe and steam data and the part
 * row. It then draws the graph or shows the control's error message. Each option change copies all
 * four options into the settings and redraws. Load restores a valid saved size and place, and
 * FormClosing stores them only while the window is in the normal state.
 */
using System;
using System.Windows.Forms;

using CustomItems;

using FlowMeter;

namespace FlowSizeTool
{
    /// <summary>
    /// Shows the flow graph of a part: DP against flow with the flows, the velocity and DP regions
    /// and the max-DP arrow; the check boxes choose what is drawn and are kept in the settings.
    /// </summary>
    public partial class frmFlowGraphs : Form
    {
        #region Class Constructor(s)

        public frmFlowGraphs(
            SupportedFluids dsFluid, UnitsFlow dsUF, UnitsDensity dsUD, UnitsLength dsUL,
            UnitsVelocity dsUV, UnitsPressure dsUP, UnitsDP dsUDP, UnitsTemperature dsUT,
            Lookups dsLookups, ProbeData dsMC, SteamTable dsSteam,
            ProbePart.ProbePartNumberRow rwTB)
        {
            InitializeComponent();

            this.chkGrid.Checked = Properties.Settings.Default.GraphGrid;
            this.chkRegions.Checked = Properties.Settings.Default.GraphRegions;
            this.chkLegend.Checked = Properties.Settings.Default.GraphLegend;
            this.chkMaxDP.Checked = Properties.Settings.Default.GraphMaxDP;

            // A part that cannot be computed shows why instead of a graph.
            if (rwTB == null || !this.flowGraph.Initialise(dsFluid, dsUF, dsUD, dsUL, dsUV, dsUP, dsUDP, dsUT, dsLookups, dsMC, dsSteam, rwTB))
                this.lblError.Text = this.flowGraph.ErrorMessage;
            else
                DrawGraph();

            // Handlers are attached only after the saved options are set and the first draw is
            // done, so restoring the check boxes does not fire a redraw or a settings write before
            // the graph is initialised.
            this.chkGrid.CheckedChanged += new EventHandler(this.Options_CheckedChanged);
            this.chkRegions.CheckedChanged += new EventHandler(this.Options_CheckedChanged);
            this.chkLegend.CheckedChanged += new EventHandler(this.Options_CheckedChanged);
            this.chkMaxDP.CheckedChanged += new EventHandler(this.Options_CheckedChanged);
        }

        #endregion

        #region Private methods

        private void DrawGraph()
        {
            // Draws with the four check box states as the current options; on failure the label
            // shows the control's error message.
            if (!this.flowGraph.DrawFlowGraph(true, this.chkGrid.Checked, this.chkRegions.Checked, this.chkLegend.Checked, this.chkMaxDP.Checked))
                this.lblError.Text = this.flowGraph.ErrorMessage;
        }

        private void Options_CheckedChanged(object sender, EventArgs e)
        {
            // All four settings are written on any change, whichever box raised the event, so the
            // settings always match the boxes.
            Properties.Settings.Default.GraphGrid = this.chkGrid.Checked;
            Properties.Settings.Default.GraphRegions = this.chkRegions.Checked;
            Properties.Settings.Default.GraphLegend = this.chkLegend.Checked;
            Properties.Settings.Default.GraphMaxDP = this.chkMaxDP.Checked;
            DrawGraph();
        }

        private void frmFlowGraphs_Load(object sender, EventArgs e)
        {
            // A saved size or place is used only when it is set and the place is on a screen.
            if (Properties.Settings.Default.GraphWindowSize.Width > this.MinimumSize.Width && Properties.Settings.Default.GraphWindowSize.Height > this.MinimumSize.Height)
                this.Size = Properties.Settings.Default.GraphWindowSize;
            // An empty point counts as never saved. The first screen whose working area contains
            // the saved place moves the form there; if none does, the default start position is
            // kept.
            foreach (Screen screen in Screen.AllScreens)
            {
                if (Properties.Settings.Default.GraphWindowLocation != System.Drawing.Point.Empty && screen.WorkingArea.Contains(Properties.Settings.Default.GraphWindowLocation))
                {
                    this.StartPosition = FormStartPosition.Manual;
                    this.Location = Properties.Settings.Default.GraphWindowLocation;
                    break;
                }
            }
        }

        private void frmFlowGraphs_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Size and place are stored only in the normal state, so closing while maximized or
            // minimized keeps the last normal values.
            if (this.WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.GraphWindowLocation = this.Location;
                Properties.Settings.Default.GraphWindowSize = this.Size;
            }
        }

        #endregion
    }
}
