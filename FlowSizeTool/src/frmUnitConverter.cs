/*
 * Converts values between a chosen input unit and output unit for pressure, temperature, density,
 * flow, differential pressure, length, velocity and viscosity. Load fills each pair of unit combos
 * and seeds the inputs from the passed part record. After that, a text edit (after a 1.5 s timer),
 * leaving an input box, a unit change, Swap or the Calc button all end in Recompute. Recompute
 * first turns pressure, temperature and density into bar [A], °C and kg/m³ in shared fields, then
 * converts each quantity to its output unit. A nesting busy counter stops control changes made by
 * code from starting another recompute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using CustomItems;
using DevComponents.DotNetBar.SuperGrid;
using FlowMeter;
using static FlowMeter.ProbePart;
using FlowSizeTool.Properties;

namespace FlowSizeTool
{
public partial class frmUnitConverter : Form
	{
	/// <summary>
	/// Unit data sets from the caller; each supplies the to-base and from-base conversions that the
	/// Recompute methods call.
	/// </summary>
	private UnitsDensity _dsUD;
	private UnitsFlow _dsUF;
	private UnitsTemperature _dsUT;
	private UnitsPressure _dsUP;
	private UnitsLength _dsUL;
	private UnitsVelocity _dsUV;
	private UnitsDP _dsUDP;
	private UnitsViscosity _dsUVS;
	/// <summary>
	/// Passed only into the specific-gravity density conversions.
	/// </summary>
	private SteamTable _dsSteam;
	/// <summary>
	/// Part record that Load reads once to seed the initial values and units; nothing writes back
	/// to it.
	/// </summary>
	private ProbePartNumberRow _rwTB;
	// Members
	private List<DataTable> _dtLookups = new List<DataTable>();
	/// <summary>
	/// Set by txtInput_TextChanged and checked by tmrRecalculate_Tick, so a timer tick with no edit
	/// since start does not recompute.
	/// </summary>
	private bool _bModified;
	/// <summary>
	/// Working values in base units, filled by RecomputeWorkingUnits and null when an input is
	/// missing. Every later Recompute step reads them, so RecomputeWorkingUnits must run first.
	/// </summary>
	private double? _PressureBarA = null;
	private double? _TemperatureDegC = null;
	private double? _Densitykgm3 = null;
	/// <summary>
	/// Nesting depth behind FormBusy; any value above zero means busy.
	/// </summary>
	private int _BusyLevel;

	/// <summary>
	/// InitializeComponent runs first so the designer controls exist before Load uses them; the
	/// data sets are only stored here.
	/// </summary>
	public frmUnitConverter (UnitsFlow dsUF, UnitsDensity dsUD, UnitsLength dsUL, UnitsPressure dsUP, UnitsTemperature dsUT, UnitsVelocity dsUV, UnitsDP dsUDP, UnitsViscosity dsUVS, SteamTable dsSteam, Lookups dsLookups, ProbePartNumberRow rwPart)
		{
		InitializeComponent ();
		// Save Units
		_dsUD = dsUD;
		_dsUF = dsUF;
		_dsUL = dsUL;
		_dsUT = dsUT;
		_dsUP = dsUP;
		_dsUDP = dsUDP;
		_dsUV = dsUV;
		_dsUVS = dsUVS;
		_dsSteam = dsSteam;
		_rwTB = rwPart;
		}

	/// <summary>
	/// Raises the busy level for the whole fill, so each SelectedValueChanged caused by setting
	/// units reaches Recompute and returns at once instead of converting half-filled inputs.
	/// </summary>
	private void frmUnitConverter_Load (object sender, EventArgs e)
		{
		try
			{
			// in load
			FormBusy = FormEventHandling.Busy;
			// Init This
			Program.FillComboWithLookup (_dtLookups, cmbPressureIn, _dsUP.Pressure, _dsUP.Pressure.ShortNameColumn.ColumnName, _dsUP.Pressure.UnitNameColumn.ColumnName);
			// The In and Out combos get separate fill calls from the same unit table, so each side
			// is selected on its own.
			Program.FillComboWithLookup (_dtLookups, cmbPressureOut, _dsUP.Pressure, _dsUP.Pressure.ShortNameColumn.ColumnName, _dsUP.Pressure.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbTemperatureIn, _dsUT.Temperature, _dsUT.Temperature.ShortNameColumn.ColumnName, _dsUT.Temperature.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbTemperatureOut, _dsUT.Temperature, _dsUT.Temperature.ShortNameColumn.ColumnName, _dsUT.Temperature.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbDensityIn, _dsUD.Density, _dsUD.Density.ShortNameColumn.ColumnName, _dsUD.Density.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbDensityOut, _dsUD.Density, _dsUD.Density.ShortNameColumn.ColumnName, _dsUD.Density.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbFlowIn, _dsUF.Flow, _dsUF.Flow.ShortNameColumn.ColumnName, _dsUF.Flow.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbFlowOut, _dsUF.Flow, _dsUF.Flow.ShortNameColumn.ColumnName, _dsUF.Flow.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbDPIn, _dsUDP.DP, _dsUDP.DP.ShortNameColumn.ColumnName, _dsUDP.DP.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbDPOut, _dsUDP.DP, _dsUDP.DP.ShortNameColumn.ColumnName, _dsUDP.DP.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbLengthIn, _dsUL.Length, _dsUL.Length.ShortNameColumn.ColumnName, _dsUL.Length.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbLengthOut, _dsUL.Length, _dsUL.Length.ShortNameColumn.ColumnName, _dsUL.Length.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbVelocityIn, _dsUV.Velocity, _dsUV.Velocity.ShortNameColumn.ColumnName, _dsUV.Velocity.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbVelocityOut, _dsUV.Velocity, _dsUV.Velocity.ShortNameColumn.ColumnName, _dsUV.Velocity.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbViscosityIn, _dsUVS.Viscosity, _dsUVS.Viscosity.ShortNameColumn.ColumnName, _dsUVS.Viscosity.UnitNameColumn.ColumnName);
			Program.FillComboWithLookup (_dtLookups, cmbViscosityOut, _dsUVS.Viscosity, _dsUVS.Viscosity.ShortNameColumn.ColumnName, _dsUVS.Viscosity.UnitNameColumn.ColumnName);
			// Init From the Passed Record
			PressureUnitsIn = _rwTB.OperatingPressureUnits;
			// Out units start equal to In. Pressure, temperature, density, length and velocity are
			// overwritten with fixed defaults further down, while DP and viscosity keep the
			// record's unit on both sides.
			PressureUnitsOut = _rwTB.OperatingPressureUnits;
			// Values are only written when the record holds one; an empty box makes the matching
			// property return null.
			if (!_rwTB.IsOperatingPressureNull())
				PressureIn = _rwTB.OperatingPressure;
			TemperatureUnitsIn = _rwTB.OperatingTemperatureUnits;
			TemperatureUnitsOut = _rwTB.OperatingTemperatureUnits;
			if (!_rwTB.IsOperatingTemperatureNull())
				TemperatureIn = _rwTB.OperatingTemperature;
			DensityUnitsIn = _rwTB.OperatingDensityUnits;
			DensityUnitsOut = _rwTB.OperatingDensityUnits;
			if (!_rwTB.IsOperatingDensityNull())
				DensityIn = _rwTB.OperatingDensity;
			// Unlike the other units, the flow units are guarded by a null check, so a record
			// without flow units leaves both flow combos unset.
			if (!_rwTB.IsMeterMaxFlowUnitsNull())
				{
				FlowUnitsIn = _rwTB.MeterMaxFlowUnits;
				FlowUnitsOut = _rwTB.MeterMaxFlowUnits;
				}
			if (!_rwTB.IsMeterMaxFlowNull())
				FlowIn = _rwTB.MeterMaxFlow;
			// A missing category counts as gas. IsSGGas later reads this selection.
			if (_rwTB.IsFluidCategoryNull() || _rwTB.FluidCategory == (int)SupportedFluidCategory.Gas)
				{
				cmbLiquidGas.SelectedItem = cmbItemGas;
				}
			else
				{
				cmbLiquidGas.SelectedItem = cmbItemLiquid;
				}
			// The ZFactor setter writes both the density and the flow Z factor boxes.
			if (!_rwTB.IsZFactorNull())
				ZFactor = _rwTB.ZFactor;
			DPUnitsIn = _rwTB.DPUnits;
			DPUnitsOut = _rwTB.DPUnits;
			if (!_rwTB.IsDPatMeterMaxNull())
				DPIn = _rwTB.DPatMeterMax;
			LengthUnitsIn = _rwTB.PipeDiameterOrHeightUnits;
			LengthUnitsOut = _rwTB.PipeDiameterOrHeightUnits;
			if (!_rwTB.IsPipeDiameterOrHeightNull())
				LengthIn = _rwTB.PipeDiameterOrHeight;
			VelocityUnitsIn = _rwTB.VelocityOutputUnits;
			VelocityUnitsOut = _rwTB.VelocityOutputUnits;
			if (!_rwTB.IsCriticalVHNull())
				VelocityIn = _rwTB.CriticalVH;
			ViscosityUnitsIn = _rwTB.OperatingViscosityUnits;
			ViscosityUnitsOut = _rwTB.OperatingViscosityUnits;
			if (!_rwTB.IsOperatingViscosityNull())
				ViscosityIn = _rwTB.OperatingViscosity;
			// Set defaults for Other Units Out
			PressureUnitsOut = "bar [A]";
			TemperatureUnitsOut = "°C";
			DensityUnitsOut = "kg/m³";
			LengthUnitsOut = "mm";
			VelocityUnitsOut = "m/s";
			// Flow Out depends on In
			if (!_rwTB.IsFluidCategoryNull())
				{
				// Only Gas, Liquid and Steam pick a flow output unit; any other category, or a
				// null one, keeps the record's flow unit on the Out side.
				switch ((SupportedFluidCategory)_rwTB.FluidCategory)
					{
					case SupportedFluidCategory.Gas:
						FlowUnitsOut = "Nm³/h";
						break;
					case SupportedFluidCategory.Liquid:
						FlowUnitsOut = "m³/h";
						break;
					case SupportedFluidCategory.Steam:
						FlowUnitsOut = "kg/h";
						break;
					}
				}
			}
		catch (Exception eG)
			{
			// A failure while seeding is only traced; the form still opens with whatever was
			// filled.
			Trace.Write (ErrorHandling.ErrorReporter ("frmUnitConverter_Load", eG));
			}
		finally
			{
			// Lowers the busy level so the recompute started from Shown is not blocked.
			FormBusy = FormEventHandling.Default;
			}
		}

	/// <summary>
	/// The first full conversion runs here rather than in Load, because Load holds the busy level
	/// and Recompute would return early.
	/// </summary>
	private void frmUnitConverter_Shown (object sender, EventArgs e)
		{
		try
			{
			// Run it
			btnCalc_Click (this, EventArgs.Empty);
			}
		catch (Exception eG)
			{
			Trace.Write (ErrorHandling.ErrorReporter ("frmUnitConverter_Shown", eG));
			}
		}

	/// <summary>
	/// This box is not wired to txtInput_TextChanged. Copying its text into txtZFactorDensity
	/// raises that box's TextChanged, which is wired, so a Z factor typed here still schedules a
	/// recompute.
	/// </summary>
	private void txtZFactorFlow_TextChanged (object sender, EventArgs e)
		{
		// Keep in sync
		txtZFactorDensity.Text = txtZFactorFlow.Text;
		}

	/// <summary>
	/// Read-only output boxes are skipped so results written by code do not restart the timer. Only
	/// the exact TextBoxX type is checked. Turning the timer off and on restarts its 1500 ms
	/// interval, so the recompute runs 1.5 s after the last keystroke.
	/// </summary>
	private void txtInput_TextChanged (object sender, EventArgs e)
		{
		// This will avoid input with multiple user entries
		// Especially for text changed events when text boxes are recalculated by code
		if (sender != null && sender.GetType () == typeof (DevComponents.DotNetBar.Controls.TextBoxX))
			{
			if (((DevComponents.DotNetBar.Controls.TextBoxX)sender).ReadOnly)
				return;
			}
		tmrRecalculate.Enabled = false;
		// It has been modified
		_bModified = true;
		tmrRecalculate.Enabled = true;
		}

	/// <summary>
	/// Leaving an input box recomputes at once instead of waiting for the timer.
	/// </summary>
	private void Numeric_Leave (object sender, EventArgs e)
		{
		// This will avoid input with multiple user entries
		// Especially for text changed events when text boxes are recalculated by code
		if (sender != null && sender.GetType () == typeof (DevComponents.DotNetBar.Controls.TextBoxX))
			{
			if (((DevComponents.DotNetBar.Controls.TextBoxX)sender).ReadOnly)
				return;
			}
		// Run it
		btnCalc_Click (this, EventArgs.Empty);
		}

	/// <summary>
	/// Shared by every unit combo and the liquid/gas combo. While busy, Recompute ignores the call,
	/// which makes setting units from code in Load and Swap harmless.
	/// </summary>
	private void Units_SelectedValueChanged (object sender, EventArgs e)
		{
		// Run it
		btnCalc_Click (this, EventArgs.Empty);
		}

	/// <summary>
	/// The common entry for every trigger. The pulse is only visual; Recompute does the work and
	/// returns quietly when the form is busy.
	/// </summary>
	private void btnCalc_Click (object sender, EventArgs e)
		{
		// Always recompute
		btnCalc.Pulse (5);
		Recompute ();
		}

	/// <summary>
	/// The button's DialogResult is set in the designer; Close ends the dialog either way.
	/// </summary>
	private void btnOK_Click (object sender, EventArgs e)
		{
		Close ();
		}

	private void btnCancel_Click (object sender, EventArgs e)
		{
		Close ();
		}

	/// <summary>
	/// Swap runs under its own busy level, so the combo events it raises do nothing. Recompute then
	/// runs once, after that level is released.
	/// </summary>
	private void btnSwap_Click (object sender, EventArgs e)
		{
		SwapUnitsAndValues ();
		// Run it
		Recompute ();
		}

	/// <summary>
	/// The HTML is built from what the boxes show now; if building it fails, an empty string is
	/// copied.
	/// </summary>
	private void btnCopy_Click (object sender, EventArgs e)
		{
		HTMLUtilities.CopyToClipboardHTML (GetConversionsAsText ());
		}
	#region Private Methods

	/// <summary>
	/// The timer is turned off first so it fires once per burst of edits; only a new edit starts it
	/// again.
	/// </summary>
	private void tmrRecalculate_Tick (object sender, EventArgs e)
		{
		tmrRecalculate.Enabled = false;
		// Been modified since last recalculate
		if (!_bModified)
			return;
		// Reprocess Calculations
		btnCalc_Click (this, EventArgs.Empty);
		}

	/// <summary>
	/// Returns false when busy or on error, and true otherwise. The order matters: working units
	/// first, since every following step reads _PressureBarA, _TemperatureDegC or _Densitykgm3. The
	/// other steps each write only their own outputs.
	/// </summary>
	private bool Recompute ()
		{
		// No Event Handling?
		if (FormBusy != FormEventHandling.Default)
			return false;
		// Else
		try
			{
			// In Processing
			FormBusy = FormEventHandling.Busy;
			// Recompute everything
			this.RecomputeWorkingUnits ();
			this.RecomputePressure ();
			this.RecomputeTemperature ();
			this.RecomputeDensity ();
			this.RecomputeFlow ();
			this.RecomputeDiffPress ();
			this.RecomputeLength ();
			this.RecomputeVelocity ();
			this.RecomputeViscosity ();
			// Done
			return true;
			}
		catch (Exception eG)
			{
			// On any exception all outputs are reset. ClearFlowDisplay puts the flow input value
			// into the flow output box rather than leaving it blank.
			Trace.Write (ErrorHandling.ErrorReporter ("Unit converter", eG));
			// Reset stuff
			this.PressureOut = null;
			this.TemperatureOut = null;
			this.ClearDensityDisplay ();
			this.ClearFlowDisplay ();
			this.DPOut = null;
			this.LengthOut = null;
			this.VelocityOut = null;
			this.ViscosityOut = null;
			return false;
			}
		finally
			{
			FormBusy = FormEventHandling.Default;
			}
		}

	/// <summary>
	/// For each quantity the output text becomes the input text and the two unit combos trade
	/// values. For example, if the In side shows 2 in unit A and the Out side shows 30 in unit B,
	/// the In side becomes 30 in unit B and the Out unit becomes A. An empty output empties the
	/// input. Outputs are left for the following Recompute to overwrite.
	/// </summary>
	private bool SwapUnitsAndValues ()
		{
		// No Event Handling?
		if (FormBusy != FormEventHandling.Default)
			return false;
		// Else
		try
			{
			FormBusy = FormEventHandling.Busy;
			// This will swap values and units
			// Pressure
			txtPressureIn.Text = txtPressureOut.Text;
			// One string is reused to hold the old In unit for each of the eight swaps.
			string Temp = this.PressureUnitsIn;

			PressureUnitsIn = PressureUnitsOut;
			PressureUnitsOut = Temp;
			// Temperature
			txtTemperatureIn.Text = txtTemperatureOut.Text;
			Temp = this.TemperatureUnitsIn;
			TemperatureUnitsIn = TemperatureUnitsOut;
			TemperatureUnitsOut = Temp;
			// Density
			txtDensityIn.Text = txtDensityOut.Text;
			Temp = this.DensityUnitsIn;
			DensityUnitsIn = DensityUnitsOut;
			DensityUnitsOut = Temp;
			// Flow
			txtFlowIn.Text = txtFlowOut.Text;
			Temp = this.FlowUnitsIn;
			FlowUnitsIn = FlowUnitsOut;
			FlowUnitsOut = Temp;
			// DP
			txtDPIn.Text = txtDPOut.Text;
			Temp = this.DPUnitsIn;
			DPUnitsIn = DPUnitsOut;
			DPUnitsOut = Temp;
			// Length
			txtLengthIn.Text = txtLengthOut.Text;
			Temp = this.LengthUnitsIn;
			LengthUnitsIn = LengthUnitsOut;
			LengthUnitsOut = Temp;
			// Velocity
			txtVelocityIn.Text = txtVelocityOut.Text;
			Temp = this.VelocityUnitsIn;
			VelocityUnitsIn = VelocityUnitsOut;
			VelocityUnitsOut = Temp;
			// Viscosity
			txtViscosityIn.Text = txtViscosityOut.Text;
			Temp = this.ViscosityUnitsIn;
			ViscosityUnitsIn = ViscosityUnitsOut;
			ViscosityUnitsOut = Temp;
			// Response
			return true;
			}
		catch (Exception eG)
			{
			Trace.Write (ErrorHandling.ErrorReporter ("Unit converter", eG));
			// Response
			return false;
			}
		finally
			{
			FormBusy = FormEventHandling.Default;
			}
		}

	/// <summary>
	/// Apply the conversions, always convert to the specific base unit for each
	/// </summary>
	private void RecomputeWorkingUnits ()
		{
		// Note that some inputs/output member Nullable<double> and others are string
		// The nullable is used when the members are assigned BEFORE the combobox is filled
		// DO NOT USE the textbox variable because error situations may exist
		// Else the UI will try to convert a "" which is an error
		if (PressureIn.HasValue)
			this._PressureBarA = this._dsUP.ConvertPressureTo_BarA (PressureIn.Value, PressureUnitsIn);
		else
			_PressureBarA = null;
		// Temperature
		if (TemperatureIn.HasValue)
			this._TemperatureDegC = this._dsUT.ConvertTemperatureTo_DegC (TemperatureIn.Value, TemperatureUnitsIn);
		else
			_TemperatureDegC = null;
		// Density needs one of three paths. Specific gravity needs density, pressure and
		// temperature, plus a Z factor when the gas item is chosen. Molecular-weight units always
		// need the Z factor. Standard units pass zero pressure and temperature. For example, SG
		// gas input with no Z factor leaves _Densitykgm3 null, so the density output and any
		// density-based flow conversion stay empty.
		if (_dsUD.IsSpecificGravity (DensityUnitsIn))
			{
			// If any of the three is missing, the density falls to null whichever fluid is chosen.
			if (DensityIn.HasValue && _PressureBarA.HasValue && _TemperatureDegC.HasValue)
				{
				// No ZFactor
				if (!IsSGGas() || ZFactor.HasValue)
					_Densitykgm3 = _dsUD.ConvertDensityTo_kgm3 (DensityIn.Value, DensityUnitsIn, _PressureBarA.Value, _TemperatureDegC.Value, ZFactor, IsSGGas (), _dsSteam);
				else
					_Densitykgm3 = null;
				}
			else
				_Densitykgm3 = null;
			}
		else if (_dsUD.IsMolecularWeight (DensityUnitsIn))
			{
			// m.w. units require P, T and MW
			if (DensityIn.HasValue && _PressureBarA.HasValue && _TemperatureDegC.HasValue && ZFactor.HasValue)
				_Densitykgm3 = _dsUD.ConvertDensityTo_kgm3 (DensityIn.Value, DensityUnitsIn, _PressureBarA.Value, _TemperatureDegC.Value, ZFactor, true, null);
			else
				_Densitykgm3 = null;
			}
		else
			{
			// No special requirements for standard units
			if (DensityIn.HasValue)
				_Densitykgm3 = _dsUD.ConvertDensityTo_kgm3 (DensityIn.Value, DensityUnitsIn, 0, 0, null, true, null);
			else
				_Densitykgm3 = null;
			}
		}

	/// <summary>
	/// Matching units, compared without regard to case, copy the input without conversion; two
	/// unselected combos both read as empty and also match. Otherwise the bar [A] working value is
	/// converted out, and with no working value the output is cleared.
	/// </summary>
	private void RecomputePressure ()
		{
		if (String.Compare (PressureUnitsIn, PressureUnitsOut, StringComparison.OrdinalIgnoreCase) == 0)
			PressureOut = PressureIn;
		else if (_PressureBarA.HasValue)
			PressureOut = _dsUP.ConvertPressureFrom_BarA (_PressureBarA.Value, PressureUnitsOut);
		else
			PressureOut = null;
		}

	/// <summary>
	/// Same pattern as pressure, with °C as the working unit.
	/// </summary>
	private void RecomputeTemperature ()
		{
		if (String.Compare (TemperatureUnitsIn, TemperatureUnitsOut, StringComparison.OrdinalIgnoreCase) == 0)
			TemperatureOut = TemperatureIn;
		else if (_TemperatureDegC.HasValue)
			TemperatureOut = _dsUT.ConvertTemperatureFrom_DegC (_TemperatureDegC.Value, TemperatureUnitsOut);
		else
			TemperatureOut = null;
		}

	/// <summary>
	/// DP uses no shared field: it converts to bar and back from bar within this call.
	/// </summary>
	private void RecomputeDiffPress ()
		{
		// A valid effort
		if (String.Compare (DPUnitsIn, DPUnitsOut, StringComparison.OrdinalIgnoreCase) == 0)
			DPOut = DPIn;
		else if (DPIn != null)
			{
			double md = this._dsUDP.ConvertPressureTo_Bar (DPIn.Value, DPUnitsIn);
			DPOut = _dsUDP.ConvertPressureFrom_Bar (md, DPUnitsOut);
			}
		else
			DPOut = null;
		}

	/// <summary>
	/// Length goes through metres inside this call.
	/// </summary>
	private void RecomputeLength ()
		{
		// A valid effort
		if (String.Compare (LengthUnitsIn, LengthUnitsOut, StringComparison.OrdinalIgnoreCase) == 0)
			LengthOut = LengthIn;
		else if (LengthIn != null)
			{
			double md = this._dsUL.ConvertLengthTo_m (LengthIn.Value, LengthUnitsIn);
			LengthOut = _dsUL.ConvertLengthFrom_m (md, LengthUnitsOut);
			}
		else
			LengthOut = null;
		}

	/// <summary>
	/// Velocity goes through m/s inside this call.
	/// </summary>
	private void RecomputeVelocity ()
		{
		// A valid effort
		if (String.Compare (VelocityUnitsIn, VelocityUnitsOut, StringComparison.OrdinalIgnoreCase) == 0)
			VelocityOut = VelocityIn;
		else if (VelocityIn != null)
			{
			double md = this._dsUV.ConvertVelocityTompers (VelocityIn.Value, VelocityUnitsIn);
			VelocityOut = _dsUV.ConvertVelocityFrommpers (md, VelocityUnitsOut);
			}
		else
			VelocityOut = null;
		}

	/// <summary>
	/// The conversion to cP can return null, and then the output is cleared instead of converted.
	/// </summary>
	private void RecomputeViscosity ()
		{
		// A valid effort
		if (String.Compare (ViscosityUnitsIn, ViscosityUnitsOut, StringComparison.OrdinalIgnoreCase) == 0)
			ViscosityOut = ViscosityIn;
		else if (ViscosityIn != null)
			{
			double? md = this._dsUVS.ConvertViscosityTo_cP (ViscosityIn.Value, ViscosityUnitsIn);
			if (md != null)
				ViscosityOut = _dsUVS.ConvertViscosityFrom_cP (md.Value, ViscosityUnitsOut);
			else
				ViscosityOut = null;
			}
		else
			ViscosityOut = null;
		}

	/// <summary>
	/// The SG/MW controls are shown or hidden before the value is set. A ClearDensityDisplay below
	/// then hides lblDensityUsing again even when the SG/MW inputs stay visible.
	/// </summary>
	private void RecomputeDensity ()
		{
		// Need to determine what is needed, before the density is saved back
		SetSGMWDensityDisplay ();
		// This will compute from the working units
		if (String.Compare (DensityUnitsIn, DensityUnitsOut, StringComparison.OrdinalIgnoreCase) == 0)
			DensityOut = DensityIn;
		else if (_Densitykgm3 != null)
			{
			// SG and MW requires additional input
			if (_dsUD.IsSpecificGravity (DensityUnitsOut))
				{
				// An SG output always requires pressure, temperature and Z factor, for liquid as
				// well as gas. An SG input only needs the Z factor for gas.
				if (_PressureBarA.HasValue && _TemperatureDegC.HasValue && ZFactor.HasValue)
					DensityOut = _dsUD.ConvertDensityFrom_kgm3 (_Densitykgm3.Value, DensityUnitsOut, _PressureBarA.Value, _TemperatureDegC.Value, ZFactor, IsSGGas (), _dsSteam);
				else
					ClearDensityDisplay ();
				}
			else if (_dsUD.IsMolecularWeight (DensityUnitsOut))
				{
				if (_PressureBarA.HasValue && _TemperatureDegC.HasValue && ZFactor.HasValue)
					DensityOut = _dsUD.ConvertDensityFrom_kgm3 (_Densitykgm3.Value, DensityUnitsOut, _PressureBarA.Value, _TemperatureDegC.Value, ZFactor, true, null);
				else
					ClearDensityDisplay ();
				}
			else
				{
				// Standard Units
				DensityOut = _dsUD.ConvertDensityFrom_kgm3 (_Densitykgm3.Value, DensityUnitsOut, 0, 0, null, true, null);
				}
			}
		else
			ClearDensityDisplay ();
		}

	/// <summary>
	/// Any selection other than the liquid item counts as gas, including no selection at all.
	/// </summary>
	private bool IsSGGas ()
		{
		return (cmbLiquidGas.SelectedItem != cmbItemLiquid);
		}

	private void ClearDensityDisplay ()
		{
		DensityOut = null;
		lblDensityUsing.Visible = false;
		}

	/// <summary>
	/// Specific gravity takes precedence over molecular weight when the sides mix them. The extra
	/// controls go in the row below the unit combos, at the fixed x positions of the box and combo
	/// columns. With an SG input, the liquid/gas combo sits under cmbDensityIn (x 111), and the Z
	/// label and box sit under the Out side (x 219 and 312). With an SG output, the layout is
	/// mirrored.
	/// </summary>
	private void SetSGMWDensityDisplay ()
		{
		if (_dsUD.IsSpecificGravity (DensityUnitsIn) || _dsUD.IsSpecificGravity (DensityUnitsOut))
			{
			lblDensityUsing.Visible = true;
			cmbLiquidGas.Visible = true;
			lblZFactorDensity.Visible = true;
			txtZFactorDensity.Visible = true;
			if (_dsUD.IsSpecificGravity (DensityUnitsIn))
				{
				cmbLiquidGas.Left = cmbDensityIn.Left;
				lblZFactorDensity.Left = txtDensityOut.Left;
				txtZFactorDensity.Left = cmbDensityOut.Left;
				}
			else
				{
				cmbLiquidGas.Left = cmbDensityOut.Left;
				lblZFactorDensity.Left = txtDensityIn.Left;
				txtZFactorDensity.Left = cmbDensityIn.Left;
				}
			}
		else if (_dsUD.IsMolecularWeight (DensityUnitsIn) || _dsUD.IsMolecularWeight (DensityUnitsOut))
			{
			lblDensityUsing.Visible = true;
			cmbLiquidGas.Visible = false;
			lblZFactorDensity.Visible = true;
			txtZFactorDensity.Visible = true;
			// For molecular weight, the Z factor fields are placed on the same side as the
			// molecular-weight unit.
			if (_dsUD.IsMolecularWeight (DensityUnitsIn))
				{
				lblZFactorDensity.Left = txtDensityIn.Left;
				txtZFactorDensity.Left = cmbDensityIn.Left;
				}
			else
				{
				lblZFactorDensity.Left = txtDensityOut.Left;
				txtZFactorDensity.Left = cmbDensityOut.Left;
				}
			}
		else
			{
			lblDensityUsing.Visible = false;
			cmbLiquidGas.Visible = false;
			lblZFactorDensity.Visible = false;
			txtZFactorDensity.Visible = false;
			}
		}

	/// <summary>
	/// Matching units or an empty input copy the value straight across and clear the tooltip body.
	/// Two mass units convert via kg/h; every other pair goes through m³/h and may need density,
	/// pressure and temperature.
	/// </summary>
	private void RecomputeFlow ()
		{
		// If they are the same units OR flow In is null, then there's nothing much to do
		SetFlowDisplay ();
		if (String.Compare (FlowUnitsIn, FlowUnitsOut, StringComparison.OrdinalIgnoreCase) == 0 || FlowIn == null)
			{
			// Clear
			ClearFlowDisplay ();
			// just copy the value
			FlowOut = FlowIn;
			// Clear the supertooltip
			DevComponents.DotNetBar.SuperTooltipInfo sti = superTT.GetSuperTooltip (txtFlowOut);
			// The tooltip info exists only if the designer attached one to txtFlowOut.
			if (sti != null)
				sti.BodyText = String.Empty;
			}
		// Check for flow units that are mass only
		else if (_dsUF.IsMassFlow (FlowUnitsIn) && _dsUF.IsMassFlow (FlowUnitsOut))
			RecomputeFlowViaMass ();
		else
			RecomputeFlowViaVolume ();
		}

	/// <summary>
	/// When both sides need standard or normal conditions, the Z factor fields go to the In side
	/// only.
	/// </summary>
	private void SetFlowDisplay ()
		{
		if (_dsUF.ConvertAtSTPorNTP (FlowUnitsIn))
			{
			lblZFactorFlow.Visible = true;
			txtZFactorFlow.Visible = true;
			lblZFactorFlow.Left = txtFlowIn.Left;
			txtZFactorFlow.Left = cmbFlowIn.Left;
			}
		else if (_dsUF.ConvertAtSTPorNTP (FlowUnitsOut))
			{
			lblZFactorFlow.Visible = true;
			txtZFactorFlow.Visible = true;
			lblZFactorFlow.Left = txtFlowOut.Left;
			txtZFactorFlow.Left = cmbFlowOut.Left;
			}
		else
			{
			lblZFactorFlow.Visible = false;
			txtZFactorFlow.Visible = false;
			}
		}

	/// <summary>
	/// Only reached with FlowIn set, because RecomputeFlow handles a null input, so the unchecked
	/// FlowIn.Value below is safe. FlowID records what the conversion used: 0x01 for density, 0x06
	/// for pressure and temperature. It can end as 0x01, 0x06 or 0x07, and each of those shows one
	/// label.
	/// </summary>
	private void RecomputeFlowViaVolume ()
		{
		double? md = null;
		// Volume Flow
		int FlowID = 0;
		// An input that is neither a volume unit nor convertible with a known density leaves md
		// null, so the display is cleared below.
		if (_dsUF.IsVolumeFlow (FlowUnitsIn))
			{
			if (_dsUF.ConvertAtSTPorNTP (FlowUnitsIn))
				{
				// The flag is set before pressure and temperature are checked; if they are
				// missing, md stays null and the early return makes the flag irrelevant.
				FlowID |= 0x06;
				if (_PressureBarA.HasValue && _TemperatureDegC.HasValue && FlowIn.HasValue)
					md = _dsUF.ConvertFlowTom3perHour (0, FlowIn.Value, FlowUnitsIn, _PressureBarA.Value, _TemperatureDegC.Value, ZFactor);
				}
			else
				md = _dsUF.ConvertFlowTom3perHour (0, FlowIn.Value, FlowUnitsIn, 0, 0, ZFactor);
			}
		// Mass Flows
		else if (_Densitykgm3.HasValue)
			{
			// Using Density
			FlowID |= 0x01;
			if (_dsUF.ConvertAtSTPorNTP (FlowUnitsIn))
				{
				FlowID |= 0x06;
				if (_PressureBarA.HasValue && _TemperatureDegC.HasValue && FlowIn.HasValue)
					md = _dsUF.ConvertFlowTom3perHour (_Densitykgm3.Value, FlowIn.Value, FlowUnitsIn, _PressureBarA.Value, _TemperatureDegC.Value, ZFactor);
				}
			else
				md = _dsUF.ConvertFlowTom3perHour (_Densitykgm3.Value, FlowIn.Value, FlowUnitsIn, 0, 0, ZFactor);
			}
		// Still valid
		if (md == null)
			{
			// Stops before the output stage so a failed input conversion never reaches FlowOut.
			ClearFlowDisplay ();
			return;
			}
		// Output
		if (_dsUF.IsVolumeFlow (FlowUnitsOut))
			{
			// The output stage mirrors the input stage and can add flags. For example, an input
			// unit that needs standard conditions (0x06) and a mass output with known density
			// (0x01) give 0x07. That shows the Density, Pressure and Temperature label.
			if (_dsUF.ConvertAtSTPorNTP (FlowUnitsOut))
				{
				FlowID |= 0x06;
				if (_PressureBarA.HasValue && _TemperatureDegC.HasValue && FlowIn.HasValue)
					md = _dsUF.ConvertFlowFromm3perHour (0, md.Value, FlowUnitsOut, _PressureBarA.Value, _TemperatureDegC.Value, ZFactor);
				else
					md = null;
				}
			else
				md = _dsUF.ConvertFlowFromm3perHour (0, md.Value, FlowUnitsOut, 0, 0, ZFactor);
			}
		// Mass Flows
		else if (_Densitykgm3.HasValue)
			{
			// Using Density
			FlowID |= 0x01;
			if (_dsUF.ConvertAtSTPorNTP (FlowUnitsOut))
				{
				FlowID |= 0x06;
				if (_PressureBarA.HasValue && _TemperatureDegC.HasValue && FlowIn.HasValue)
					md = _dsUF.ConvertFlowFromm3perHour (_Densitykgm3.Value, md.Value, FlowUnitsOut, _PressureBarA.Value, _TemperatureDegC.Value, ZFactor);
				else
					md = null;
				}
			else
				md = _dsUF.ConvertFlowFromm3perHour (_Densitykgm3.Value, md.Value, FlowUnitsOut, 0, 0, ZFactor);
			}
		// Still valid
		if (md == null)
			{
			ClearFlowDisplay ();
			return;
			}
		// Else
		FlowOut = md;
		// Display
		lblFlowUsingDensity.Visible = FlowID == 0x01 ? true : false;
		lblFlowUsingPressureTemperature.Visible = FlowID == 0x06 ? true : false;
		lblFlowUsingDensityPressureAndTemperature.Visible = FlowID == 0x07 ? true : false;
		// Set Conversion Method
		DevComponents.DotNetBar.SuperTooltipInfo sti = superTT.GetSuperTooltip (txtFlowOut);
		// The tooltip body tells the user which route produced the output; RecomputeFlowViaMass
		// sets the mass text.
		if (sti != null)
			sti.BodyText = Resources.FlowConvertedViaVolume;
		}

	/// <summary>
	/// Pressure or temperature that is not known is passed as 0 through GetValueOrDefault, not
	/// treated as missing. Only a null result from either conversion clears the display.
	/// </summary>
	private void RecomputeFlowViaMass ()
		{
		double? md = null;
		md = _dsUF.ConvertFlowTokgperHour (0, FlowIn.Value, FlowUnitsIn, _PressureBarA.GetValueOrDefault (), _TemperatureDegC.GetValueOrDefault (), ZFactor);
		if (md == null)
			{
			ClearFlowDisplay ();
			return;
			}
		// Output
		md = _dsUF.ConvertFlowFromkgperHour (0, md.Value, FlowUnitsOut, _PressureBarA.GetValueOrDefault (), _TemperatureDegC.GetValueOrDefault (), ZFactor);
		if (md == null)
			{
			ClearFlowDisplay ();
			return;
			}
		// Else
		FlowOut = md;
		// Display
		lblFlowUsingDensity.Visible = false;
		lblFlowUsingPressureTemperature.Visible = false;
		lblFlowUsingDensityPressureAndTemperature.Visible = false;
		// Set Conversion Method
		DevComponents.DotNetBar.SuperTooltipInfo sti = superTT.GetSuperTooltip (txtFlowOut);
		if (sti != null)
			sti.BodyText = Resources.FlowConvertedViaMass;
		}

	/// <summary>
	/// Called on every failed flow conversion and on the matching-units path; it hides all three
	/// labels, so only a successful conversion through m³/h shows one.
	/// </summary>
	private void ClearFlowDisplay ()
		{
		// Revert the out back to the in value as a default
		FlowOut = FlowIn;
		lblFlowUsingDensity.Visible = false;
		lblFlowUsingPressureTemperature.Visible = false;
		lblFlowUsingDensityPressureAndTemperature.Visible = false;
		}

	#endregion

	#region Properties

	// Pressure
	public double? PressureIn
		{
		// Empty text reads as null. Otherwise the parsed value is written back through the setter,
		// so each read reformats the box to the pressure rounding. Recompute reads this several
		// times per pass.
		get
			{
			if (String.IsNullOrEmpty (txtPressureIn.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtPressureIn.Text, NumberRoundingType.Pressure);
				PressureIn = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtPressureIn.Text = String.Empty;
			else
				{
				// A null or DBNull from formatting leaves the box empty instead of showing a
				// placeholder.
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Pressure);
				if (Temp == null || Temp == DBNull.Value)
					txtPressureIn.Text = String.Empty;
				else
					txtPressureIn.Text = Temp.ToString ();
				}
			}
		}

	/// <summary>
	/// No selection reads as an empty string. The Recompute methods compare unit strings, so two
	/// empty sides count as the same unit and the input is copied across.
	/// </summary>
	public string PressureUnitsIn
		{
		get
			{
			// Index under zero
			if (cmbPressureIn.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbPressureIn.SelectedValue.ToString ();
			}
		// Setting SelectedValue raises SelectedValueChanged, which recomputes unless the form is
		// busy.
		set
			{
			// Set just the combo, let the event handler run
			cmbPressureIn.SelectedValue = value;
			}
		}

	/// <summary>
	/// Output box; the same parse-and-reformat getter lets the read-only result be read back as a
	/// number.
	/// </summary>
	public double? PressureOut
		{
		get
			{
			if (String.IsNullOrEmpty (txtPressureOut.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtPressureOut.Text, NumberRoundingType.Pressure);
				PressureOut = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtPressureOut.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Pressure);
				if (Temp == null || Temp == DBNull.Value)
					txtPressureOut.Text = String.Empty;
				else
					txtPressureOut.Text = Temp.ToString ();
				}
			}
		}

	public string PressureUnitsOut
		{
		get
			{
			// Index under zero
			if (cmbPressureOut.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbPressureOut.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbPressureOut.SelectedValue = value;
			}
		}

	// Temperature
	public double? TemperatureIn
		{
		// Same pattern as pressure, with temperature rounding.
		get
			{
			if (String.IsNullOrEmpty (txtTemperatureIn.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtTemperatureIn.Text, NumberRoundingType.Temperature);
				TemperatureIn = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtTemperatureIn.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Temperature);
				if (Temp == null || Temp == DBNull.Value)
					txtTemperatureIn.Text = String.Empty;
				else
					txtTemperatureIn.Text = Temp.ToString ();
				}
			}
		}

	public string TemperatureUnitsIn
		{
		get
			{
			// Index under zero
			if (cmbTemperatureIn.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbTemperatureIn.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbTemperatureIn.SelectedValue = value;
			}
		}

	public double? TemperatureOut
		{
		get
			{
			if (String.IsNullOrEmpty (txtTemperatureOut.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtTemperatureOut.Text, NumberRoundingType.Temperature);
				TemperatureOut = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtTemperatureOut.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Temperature);
				if (Temp == null || Temp == DBNull.Value)
					txtTemperatureOut.Text = String.Empty;
				else
					txtTemperatureOut.Text = Temp.ToString ();
				}
			}
		}

	public string TemperatureUnitsOut
		{
		get
			{
			// Index under zero
			if (cmbTemperatureOut.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbTemperatureOut.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbTemperatureOut.SelectedValue = value;
			}
		}

	// Density

	public double? DensityIn
		{
		// Same pattern as pressure, with density rounding.
		get
			{
			if (String.IsNullOrEmpty (txtDensityIn.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtDensityIn.Text, NumberRoundingType.Density);
				DensityIn = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtDensityIn.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Density);
				if (Temp == null || Temp == DBNull.Value)
					txtDensityIn.Text = String.Empty;
				else
					txtDensityIn.Text = Temp.ToString ();
				}
			}
		}

	public string DensityUnitsIn
		{
		get
			{
			// Index under zero
			if (cmbDensityIn.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbDensityIn.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbDensityIn.SelectedValue = value;
			}
		}

	public double? DensityOut
		{
		get
			{
			if (String.IsNullOrEmpty (txtDensityOut.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtDensityOut.Text, NumberRoundingType.Density);
				DensityOut = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtDensityOut.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Density);
				if (Temp == null || Temp == DBNull.Value)
					txtDensityOut.Text = String.Empty;
				else
					txtDensityOut.Text = Temp.ToString ();
				}
			}
		}

	public string DensityUnitsOut
		{
		get
			{
			// Index under zero
			if (cmbDensityOut.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbDensityOut.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbDensityOut.SelectedValue = value;
			}
		}

	// Flow

	public double? FlowIn
		{
		// Besides the main conversion, ClearFlowDisplay reads this getter to fill the output when
		// a flow conversion fails.
		get
			{
			if (String.IsNullOrEmpty (txtFlowIn.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtFlowIn.Text, NumberRoundingType.Flow);
				FlowIn = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtFlowIn.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Flow);
				if (Temp == null || Temp == DBNull.Value)
					txtFlowIn.Text = String.Empty;
				else
					txtFlowIn.Text = Temp.ToString ();
				}
			}
		}

	public string FlowUnitsIn
		{
		get
			{
			// Index under zero
			if (cmbFlowIn.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbFlowIn.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbFlowIn.SelectedValue = value;
			}
		}

	public double? FlowOut
		{
		get
			{
			if (String.IsNullOrEmpty (txtFlowOut.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtFlowOut.Text, NumberRoundingType.Flow);
				FlowOut = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtFlowOut.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Flow);
				if (Temp == null || Temp == DBNull.Value)
					txtFlowOut.Text = String.Empty;
				else
					txtFlowOut.Text = Temp.ToString ();
				}
			}
		}

	public string FlowUnitsOut
		{
		get
			{
			// Index under zero
			if (cmbFlowOut.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbFlowOut.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbFlowOut.SelectedValue = value;
			}
		}

	/// <summary>
	/// One value is backed by two boxes. The getter prefers the density box and falls back to the
	/// flow box, and returns null only when both are empty.
	/// </summary>
	public double? ZFactor
		{
		get
			{
			if (String.IsNullOrEmpty (txtZFactorDensity.Text) && String.IsNullOrEmpty (txtZFactorFlow.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric ((String.IsNullOrEmpty (txtZFactorDensity.Text) ? txtZFactorFlow.Text : txtZFactorDensity.Text), NumberRoundingType.ZFactor);
				// Writing back through the setter refreshes both boxes, so after a read they show
				// the same formatted value.
				ZFactor = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				{
				txtZFactorDensity.Text = String.Empty;
				txtZFactorFlow.Text = String.Empty;
				}
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.ZFactor);
				if (Temp == null || Temp == DBNull.Value)
					{
					txtZFactorDensity.Text = String.Empty;
					txtZFactorFlow.Text = String.Empty;
					}
				else
					{
					// Each write raises TextChanged. The density box's change restarts the
					// recompute timer; the flow box's change copies the same text back into the
					// density box.
					txtZFactorDensity.Text = Temp.ToString ();
					txtZFactorFlow.Text = Temp.ToString ();
					}
				}
			}
		}

	// DP

	public double? DPIn
		{
		// Same pattern as pressure, with DP rounding.
		get
			{
			if (String.IsNullOrEmpty (txtDPIn.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtDPIn.Text, NumberRoundingType.DP);
				DPIn = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtDPIn.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.DP);
				if (Temp == null || Temp == DBNull.Value)
					txtDPIn.Text = String.Empty;
				else
					txtDPIn.Text = Temp.ToString ();
				}
			}
		}

	public string DPUnitsIn
		{
		get
			{
			// Index under zero
			if (cmbDPIn.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbDPIn.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbDPIn.SelectedValue = value;
			}
		}

	public double? DPOut
		{
		get
			{
			if (String.IsNullOrEmpty (txtDPOut.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtDPOut.Text, NumberRoundingType.DP);
				DPOut = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtDPOut.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.DP);
				if (Temp == null || Temp == DBNull.Value)
					txtDPOut.Text = String.Empty;
				else
					txtDPOut.Text = Temp.ToString ();
				}
			}
		}

	public string DPUnitsOut
		{
		get
			{
			// Index under zero
			if (cmbDPOut.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbDPOut.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbDPOut.SelectedValue = value;
			}
		}

	// Length

	public double? LengthIn
		{
		// Same pattern as pressure, with length rounding.
		get
			{
			if (String.IsNullOrEmpty (txtLengthIn.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtLengthIn.Text, NumberRoundingType.Length);
				LengthIn = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtLengthIn.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Length);
				if (Temp == null || Temp == DBNull.Value)
					txtLengthIn.Text = String.Empty;
				else
					txtLengthIn.Text = Temp.ToString ();
				}
			}
		}

	public string LengthUnitsIn
		{
		get
			{
			// Index under zero
			if (cmbLengthIn.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbLengthIn.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbLengthIn.SelectedValue = value;
			}
		}

	public double? LengthOut
		{
		get
			{
			if (String.IsNullOrEmpty (txtLengthOut.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtLengthOut.Text, NumberRoundingType.Length);
				LengthOut = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtLengthOut.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Length);
				if (Temp == null || Temp == DBNull.Value)
					txtLengthOut.Text = String.Empty;
				else
					txtLengthOut.Text = Temp.ToString ();
				}
			}
		}

	public string LengthUnitsOut
		{
		get
			{
			// Index under zero
			if (cmbLengthOut.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbLengthOut.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbLengthOut.SelectedValue = value;
			}
		}

	// Velocity

	public double? VelocityIn
		{
		// Same pattern as pressure, with velocity rounding.
		get
			{
			if (String.IsNullOrEmpty (txtVelocityIn.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtVelocityIn.Text, NumberRoundingType.Velocity);
				VelocityIn = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtVelocityIn.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Velocity);
				if (Temp == null || Temp == DBNull.Value)
					txtVelocityIn.Text = String.Empty;
				else
					txtVelocityIn.Text = Temp.ToString ();
				}
			}
		}

	public string VelocityUnitsIn
		{
		get
			{
			// Index under zero
			if (cmbVelocityIn.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbVelocityIn.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbVelocityIn.SelectedValue = value;
			}
		}

	public double? VelocityOut
		{
		get
			{
			if (String.IsNullOrEmpty (txtVelocityOut.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtVelocityOut.Text, NumberRoundingType.Velocity);
				VelocityOut = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtVelocityOut.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Velocity);
				if (Temp == null || Temp == DBNull.Value)
					txtVelocityOut.Text = String.Empty;
				else
					txtVelocityOut.Text = Temp.ToString ();
				}
			}
		}

	public string VelocityUnitsOut
		{
		get
			{
			// Index under zero
			if (cmbVelocityOut.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbVelocityOut.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbVelocityOut.SelectedValue = value;
			}
		}

	// Viscosity

	public double? ViscosityIn
		{
		// Same pattern as pressure, with viscosity rounding.
		get
			{
			if (String.IsNullOrEmpty (txtViscosityIn.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtViscosityIn.Text, NumberRoundingType.Viscosity);
				ViscosityIn = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtViscosityIn.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Viscosity);
				if (Temp == null || Temp == DBNull.Value)
					txtViscosityIn.Text = String.Empty;
				else
					txtViscosityIn.Text = Temp.ToString ();
				}
			}
		}

	public string ViscosityUnitsIn
		{
		get
			{
			// Index under zero
			if (cmbViscosityIn.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbViscosityIn.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbViscosityIn.SelectedValue = value;
			}
		}

	public double? ViscosityOut
		{
		get
			{
			if (String.IsNullOrEmpty (txtViscosityOut.Text))
				return null;
			else
				{
				double md = NumberFormatParse.ParseNumeric (txtViscosityOut.Text, NumberRoundingType.Viscosity);
				ViscosityOut = md;
				// Done
				return md;
				}
			}
		set
			{
			// No value
			if (value == null)
				txtViscosityOut.Text = String.Empty;
			else
				{
				object Temp = NumberFormatParse.FormatNumeric (value.Value, NumberRoundingType.Viscosity);
				if (Temp == null || Temp == DBNull.Value)
					txtViscosityOut.Text = String.Empty;
				else
					txtViscosityOut.Text = Temp.ToString ();
				}
			}
		}

	public string ViscosityUnitsOut
		{
		get
			{
			// Index under zero
			if (cmbViscosityOut.SelectedIndex < 0)
				return String.Empty;
			else
				return cmbViscosityOut.SelectedValue.ToString ();
			}
		set
			{
			// Set just the combo, let the event handler run
			cmbViscosityOut.SelectedValue = value;
			}
		}

	#endregion

	#region Output Text

	/// <summary>
	/// Builds one HTML paragraph per quantity whose output box has text. Each uses the panel title,
	/// the box texts and the combos' shown text, so it copies what is displayed rather than
	/// recomputing. The title is the clipboard resource formatted with the current time and passed
	/// through StringUtils.ReplaceNames.
	/// </summary>
	private string GetConversionsAsText ()
		{
		try
			{
			StringBuilder Sb = new StringBuilder ();
			// Title
			Sb.Append (StringUtils.ReplaceNames (String.Format (Resources.CopyToClipboard, DateTime.Now)));
			// Variables
			if (!String.IsNullOrEmpty (txtPressureOut.Text))
				Sb.AppendFormat ("<p><b>{0}</b> {1} {2} = {3} {4}</p>{5}", pnlPress.Text, txtPressureIn.Text, cmbPressureIn.Text, txtPressureOut.Text, cmbPressureOut.Text, Environment.NewLine);
			if (!String.IsNullOrEmpty (txtTemperatureOut.Text))
				Sb.AppendFormat ("<p><b>{0}</b> {1} {2} = {3} {4}</p>{5}", pnlTemperature.Text, txtTemperatureIn.Text, cmbTemperatureIn.Text, txtTemperatureOut.Text, cmbTemperatureOut.Text, Environment.NewLine);
			if (!String.IsNullOrEmpty (txtDensityOut.Text))
				{
				Sb.AppendFormat ("<p><b>{0}</b> {1} {2} = {3} {4}</p>", pnlDensity.Text, txtDensityIn.Text, cmbDensityIn.Text, txtDensityOut.Text, cmbDensityOut.Text);
				// The density extras are added only when visible, so the copy matches what
				// SetSGMWDensityDisplay and ClearDensityDisplay last left on screen.
				if (cmbLiquidGas.Visible)
					Sb.AppendFormat ("<p>{0}</p>", cmbLiquidGas.Text);
				if (lblDensityUsing.Visible)
					Sb.AppendFormat ("{0}", lblDensityUsing.Text);
				if (txtZFactorDensity.Visible)
					Sb.AppendFormat ("<p>{0} {1}</p>", lblZFactorDensity.Text, txtZFactorDensity.Text);
				Sb.Append (Environment.NewLine);
				}
			if (!String.IsNullOrEmpty (txtFlowOut.Text))
				{
				Sb.AppendFormat ("<p><b>{0}</b> {1} {2} = {3} {4}</p>", pnlFlow.Text, txtFlowIn.Text, cmbFlowIn.Text, txtFlowOut.Text, cmbFlowOut.Text);
				// Of the flow labels, only these two are appended when visible.
				if (lblFlowUsingPressureTemperature.Visible)
					Sb.AppendFormat ("{0}", lblFlowUsingPressureTemperature.Text);
				if (lblFlowUsingDensityPressureAndTemperature.Visible)
					Sb.AppendFormat ("{0}", lblFlowUsingDensityPressureAndTemperature.Text);
				Sb.Append (Environment.NewLine);
				}
			if (!String.IsNullOrEmpty (txtDPOut.Text))
				Sb.AppendFormat ("<p><b>{0}</b> {1} {2} = {3} {4}</p>{5}", pnlDP.Text, txtDPIn.Text, cmbDPIn.Text, txtDPOut.Text, cmbDPOut.Text, Environment.NewLine);
			if (!String.IsNullOrEmpty (txtLengthOut.Text))
				Sb.AppendFormat ("<p><b>{0}</b> {1} {2} = {3} {4}</p>{5}", pnlLength.Text, txtLengthIn.Text, cmbLengthIn.Text, txtLengthOut.Text, cmbLengthOut.Text, Environment.NewLine);
			if (!String.IsNullOrEmpty (txtVelocityOut.Text))
				Sb.AppendFormat ("<p><b>{0}</b> {1} {2} = {3} {4}</p>{5}", pnlVelocity.Text, txtVelocityIn.Text, cmbVelocityIn.Text, txtVelocityOut.Text, cmbVelocityOut.Text, Environment.NewLine);
			if (!String.IsNullOrEmpty (txtViscosityOut.Text))
				Sb.AppendFormat ("<p><b>{0}</b> {1} {2} = {3} {4}</p>{5}", pnlViscosity.Text, txtViscosityIn.Text, cmbViscosityIn.Text, txtViscosityOut.Text, cmbViscosityOut.Text, Environment.NewLine);
			// Response
			return Sb.ToString ();
			}
		catch
			{
			// Any failure while building gives an empty string, which the Copy button still sends
			// to the clipboard.
			return String.Empty;
			}
		}
	#endregion

	#region Busy Status
	/// <summary>
	/// A simple method to prevent unnecessary event firing when the form is busy.
	/// </summary>
	private FormEventHandling FormBusy
		{
		// Busy means the level is above zero. For example, Swap raises it to 1. The combo change
		// it makes calls Recompute, which sees Busy and returns. The finally block then lowers it
		// back to 0.
		get
			{
			// 0 = Not Busy
			if (_BusyLevel > 0)
				return FormEventHandling.Busy;
			// Default
			return FormEventHandling.Default;
			}
		set
			{
			// Simple busy method
			if (value == FormEventHandling.Busy)
				_BusyLevel++;
			else if (value == FormEventHandling.Default)
				{
				// An extra Default cannot push the count below zero, so an unmatched release does
				// not leave the form busy. Any value other than Busy or Default resets the count
				// outright.
				_BusyLevel--;
				if (_BusyLevel < 0)
					_BusyLevel = 0;
				}
			else
				_BusyLevel = 0;
			}
		}
	#endregion
	}
}
