using System.Windows.Forms;

using CustomItems;

namespace UtilityForms
{
    /// <summary>
    /// Shows how the Z factor enters the gas calculations for the part's density and flow units:
    /// a density in M.W. or S.G. is a normal density, turned into the operating density with Z; a
    /// normal or standard volume flow is turned into the actual flow with Z.
    /// </summary>
    public partial class frmZFactorEffects : Form
    {
        public frmZFactorEffects(string densityUnits, UnitsDensity uD, string flowUnits, UnitsFlow uF)
        {
            InitializeComponent();

            lblDensity.Text = densityUnits;
            lblFlow.Text = flowUnits;
            // Units missing from the lists leave nothing to explain.
            if (densityUnits == null || uD.Density.FindByUnitName(densityUnits) == null
                || flowUnits == null || uF.Flow.FindByUnitName(flowUnits) == null)
            {
                lblZFactor.Text = Properties.Resources.Error_YesNoAppl;
                return;
            }

            bool normalDensity = uD.IsMolecularWeight(densityUnits) || uD.IsSpecificGravity(densityUnits);
            bool normalFlow = uF.ConvertAtSTPorNTP(flowUnits);

            lblDensity.Text = string.Format("<b>{0}</b>: {1}", densityUnits,
                normalDensity ? Properties.Resources.DensityUnitsNormal : Properties.Resources.DensityUnitsActual);
            lblFlow.Text = string.Format("<b>{0}</b>: {1}", flowUnits,
                normalFlow ? Properties.Resources.FlowUnitsNormal : Properties.Resources.FlowUnitsActual);

            if (normalDensity && normalFlow)
            {
                lblZFactor.Text = Properties.Resources.DensityUnitsNormalFlowUnitsNormal;
                picZFactor.Image = Properties.Resources.DPZ_NormNorm;
            }
            else if (normalDensity)
            {
                lblZFactor.Text = Properties.Resources.DensityUnitsNormalFlowUnitsActual;
                picZFactor.Image = Properties.Resources.DPZ_NormAct;
            }
            else if (normalFlow)
            {
                lblZFactor.Text = Properties.Resources.DensityUnitsActualFlowUnitsNormal;
                picZFactor.Image = Properties.Resources.DPZ_ActNorm;
            }
            else
            {
                lblZFactor.Text = Properties.Resources.DensityUnitsActualFlowUnitsActual;
                picZFactor.Image = Properties.Resources.DPZ_ActAct;
            }
        }
    }
}
