/*
 * Fills the constants dialog's list with the physical constants the computations use, one row per
 * constant with its name, value and units, added in a fixed order through AddConstant.
 */
using System;
using System.Windows.Forms;

using CustomItems;

namespace FlowSizeTool
{
    /// <summary>
    /// Lists the physical constants the computations use, with their values and units.
    /// </summary>
    public partial class frmConstants : Form
    {
        #region Class Constructor(s)

        public frmConstants()
        {
            // This must run first, because lvConstants exists only once InitializeComponent
            // creates it, and AddConstant would fail before that.
            InitializeComponent();

            AddConstant("Gas flow equation constant", Constants.Gas_Equation_Constant, Constants.nm3perhour_Units);
            AddConstant("Liquid flow equation constant", Constants.Liquid_Equation_Constant, Constants.m3perh_Units);
            AddConstant("Mass flow equation constant", Constants.Mass_Equation_Constant, Constants.kgperh_Units);
            AddConstant("Standard atmosphere (gauge to absolute)", Constants.BarGtoA, Constants.BarDP_Units);
            AddConstant("Standard conditions (STP) pressure", Constants.STP_BarA, Constants.BarA_Units);
            AddConstant("Standard conditions (STP) temperature", Constants.STP_Temp, Constants.DegC_Units);
            AddConstant("Normal conditions (NTP) pressure", Constants.NTP_BarA, Constants.BarA_Units);
            AddConstant("Normal conditions (NTP) temperature", Constants.NTP_Temp, Constants.DegC_Units);
            AddConstant("Fluid reference temperature", Constants.STP68F_Temp, Constants.DegC_Units);
            AddConstant("Absolute zero below 0 °C", Constants.DegCToK, Constants.DegK_Units);
            // These last two rows give their units as literal text rather than taking them from
            // Constants.
            AddConstant("Molar gas constant", Constants.R_SpecificGasConstant, "J/(mol·K)");
            AddConstant("Molecular weight of air", Constants.AirMolecularWeight, "kg/kmol");
        }

        #endregion

        #region Private methods

        private void AddConstant(string name, double value, string units)
        {
            // The three strings fill the Constant, Value and Units columns in that order.
            // value.ToString() formats with the current culture, so the decimal separator follows
            // the user's settings.
            this.lvConstants.Items.Add(new ListViewItem(new string[] { name, value.ToString(), units }));
        }

        #endregion
    }
}
