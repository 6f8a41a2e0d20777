/*
 * Draws a differential-pressure-versus-flow curve for one probe part row on an NPlot Windows plot
 * surface. Initialise must run first: it builds a Compute object from the fluid, unit, lookup,
 * probe and steam datasets, runs its input computation on the row, and caches the fluid category,
 * the operating pressure in bar absolute, the temperature in °C and the optional Z factor that
 * every flow unit conversion below passes along. DrawFlowGraph then samples 101 flows, turns each
 * into a DP through the routine for the fluid category, and adds an optional grid, shaded regions,
 * flow marker lines, a max DP arrow and a legend. Failures in either step are caught, traced and
 * kept in ErrorMessage while the method returns false.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using NPlot;

using CustomItems;


namespace FlowMeter
{
	/// <summary>
	/// The graph is itself a Windows plot control. All state below comes from the last Initialise
	/// call, and DrawFlowGraph refuses to draw while _rwTB is null.
	/// </summary>
	public class FlowGraph : NPlot.Windows.PlotSurface2D
	{
		#region Private variables

		/// <summary>
		/// Created in Initialise. Its Densitykgm3 and PipeCrossSectionalAreacm2 are read by the
		/// conversion and velocity helpers, so it must have run its input computation before any
		/// drawing.
		/// </summary>
		private Compute _compute;

		private UnitsDensity _dsUD;
		private UnitsFlow _dsUF;
		private UnitsTemperature _dsUT;
		private UnitsPressure _dsUP;
		private UnitsDP _dsUDP;
		private UnitsVelocity _dsUV;

		/// <summary>
		/// Probe part row supplying the operating conditions, K factor, flows, limits and every
		/// unit string used for axes, labels and conversions.
		/// </summary>
		private ProbePart.ProbePartNumberRow _rwTB;


		/// <summary>
		/// Left null when the row has no Z factor, and passed as it stands to every flow
		/// conversion.
		/// </summary>
		private double? _ZFactor = null;

		private SupportedFluidCategory _fldCat;
		/// <summary>
		/// Operating pressure in bar absolute and temperature in °C. Both are converted once in
		/// Initialise from the row's own units.
		/// </summary>
		private double _Press;
		private double _Temp;


		/// <summary>
		/// Overwritten on each failure and reset only at the start of Initialise.
		/// </summary>
		private string _errMsg = string.Empty;
		#endregion

		public bool Initialise(
			SupportedFluids	dsFluid,
			UnitsFlow dsUF,
			UnitsDensity dsUD,
			UnitsLength dsUL,
			UnitsVelocity dsUV,
			UnitsPressure dsUP,
			UnitsDP dsUDP,
			UnitsTemperature dsUT,
			Lookups	dsLookups,
			ProbeData dsMC,
			SteamTable dsSteam,
			ProbePart.ProbePartNumberRow rwTB)
		{
			// Clears any earlier failure so that a successful initialisation leaves ErrorMessage
			// empty.
			_errMsg = string.Empty;

			try
			{
				_compute = new Compute(
					dsFluid,
					dsUF,
					dsUD,
					dsUL,
					dsUV,
					dsUP,
					dsUDP,
					dsUT,
					dsLookups,
					dsMC,
					dsSteam);
				_dsUD = dsUD;
				_dsUF = dsUF;
				_dsUT = dsUT;
				_dsUP = dsUP;
				_dsUDP = dsUDP;
				_dsUV = dsUV;
				_rwTB = rwTB;

				// On failure the message from Compute is copied and false is returned. The
				// category, pressure, temperature and Z factor are then not refreshed from this
				// row.
				if (_compute.ComputeInputParameters(_rwTB, false, true) == ComputeResults.Failed)
				{
					SetErrorMessage(_compute.ErrorMessage);
					return(false);
				}
				// The category picks both the Compute routine and the base flow unit used by the
				// helpers: normal m3/h for gas, m3/h for liquid and kg/h for mass.
				_fldCat = (SupportedFluidCategory)_rwTB.FluidCategory;
				_Press = _dsUP.ConvertPressureTo_BarA(
					_rwTB.OperatingPressure,
					_rwTB.OperatingPressureUnits);
				_Temp = _dsUT.ConvertTemperatureTo_DegC(
					_rwTB.OperatingTemperature,
					_rwTB.OperatingTemperatureUnits);

				// A typed data row throws when a null column is read through its property, so
				// IsZFactorNull is checked before ZFactor is read.
				if (!_rwTB.IsZFactorNull())
				{
					_ZFactor = _rwTB.ZFactor;
				}
				else
				{
					_ZFactor = null;
				}

				return(true);
			}
			catch(Exception ex)
			{
				// The title and full exception go to trace output. The user-visible message holds
				// only ex.Message.
				SetErrorMessage("Initialising", ex);
				return(false);
			}
		}

		/// <summary>
		/// Rebuilds the whole plot from _rwTB, and the flags only choose the optional parts.
		/// Returns false without touching the surface when there is no row or no K factor.
		/// Otherwise it returns true after Refresh, or false with ErrorMessage set if any step
		/// throws.
		/// </summary>
		public bool DrawFlowGraph(
			bool bAddInteractions,
			bool bShowGrid,
			bool bShowRegions,
			bool bShowLegend,
			bool bShowMaxDP)
		{
			if (_rwTB == null || _rwTB.IsKFactorNull())
				return(false);

			try
			{
				// Starts from an empty surface so that a redraw does not pile onto the previous
				// plot.
				this.Clear();
				if (bAddInteractions)
				{
					// Adds rubber-band zoom, axis dragging and mouse-wheel zoom, in that order.
					AddInteraction(new NPlot.Windows.PlotSurface2D.Interactions.RubberBandSelection());
					AddInteraction(new NPlot.Windows.PlotSurface2D.Interactions.AxisDrag(true));
					AddInteraction(new NPlot.Windows.PlotSurface2D.Interactions.MouseWheelZoom());
				}


				// Flow, in MeterMaxFlowUnits, at which the curve reaches MaxDP. It stays null when
				// there is no MaxDP or the computation fails.
				double? maxFlow = null;
				if (!_rwTB.IsMaxDPNull() && !_rwTB.IsKFactorNull())
				{
					maxFlow = ComputeFlowFromKandDP(_rwTB.KFactor, _rwTB.MaxDP);
				}

				float[] flow = new float[101];
				float[] P = new float[101];
				// The x range is 1.5 times the meter maximum, cut to 1.1 times maxFlow when that
				// is smaller. Example: MeterMaxFlow 100 and maxFlow 120 give 132 < 150, so each
				// step is 1.32 and the samples run 0 to 132. With maxFlow 200, 220 is not below
				// 150, so 150 stays.
				float flowMax = Convert.ToSingle(_rwTB.MeterMaxFlow * 1.5);
				if (maxFlow!=null && Convert.ToSingle(maxFlow.Value * 1.1) < flowMax)
					flowMax = Convert.ToSingle(maxFlow.Value * 1.1);

				flowMax /= 100;
				for(int cnt = 0; cnt < 101; cnt++)
				{
					flow[cnt] = cnt * flowMax;
					// A failed DP computation returns null, which Convert.ToSingle turns into 0,
					// so that sample sits on the flow axis.
					P[cnt] = Convert.ToSingle(ComputeDPfromFlowandK(flow[cnt], _rwTB.KFactor));
				}

				if (bShowGrid)
				{
					Grid grid = new Grid();
					grid.VerticalGridType = Grid.GridType.Fine;
					grid.HorizontalGridType = Grid.GridType.Fine;
					grid.MajorGridPen = new Pen(Color.LightGray, 1.0f);
					Add(grid);
				}
				if (bShowRegions)
				{
					// Add the regions for the different velocities
					if (!_rwTB.IsCriticalVLNull() && !_rwTB.IsCriticalVHNull())
					{
						// The critical velocities are converted to flows in MeterMaxFlowUnits. The
						// band between them is drawn only when both conversions succeed.
						double? minFlow = ComputeFlowFromVelocity(_rwTB.CriticalVL);
						double? maxFlowtmp = ComputeFlowFromVelocity(_rwTB.CriticalVH);
						if (minFlow != null && maxFlowtmp != null)
						{
							FilledRegion regionV = new FilledRegion(
								new VerticalLine(minFlow.Value, Color.Khaki),
								new VerticalLine(maxFlowtmp.Value, Color.LightSteelBlue));
							regionV.RectangleBrush = new RectangleBrushes.Vertical(Color.LightSteelBlue, Color.LightSteelBlue);
							regionV.ShowInLegend = true;
							regionV.Label = string.Format(
								FlowMeter.Properties.Resources.Graph_ResonanceRegion,
								minFlow.Value.FormatNumeric( NumberRoundingType.FlowRate ),
								maxFlowtmp.Value.FormatNumeric( NumberRoundingType.FlowRate ),
								_rwTB.MeterMaxFlowUnits);
							Add(regionV);
						}
					}
					// The minimum DP always starts at 0
					FilledRegion region = new FilledRegion(
						new HorizontalLine(0),
						new HorizontalLine(_dsUDP.ConvertPressureFrom_mBar(1.25, _rwTB.DPUnits), Color.LightSteelBlue));
					// The band runs from 0 to 1.25 mbar, expressed in the row's DP units. The same
					// converted value appears in its label.
					region.RectangleBrush = new RectangleBrushes.Vertical(Color.Thistle, Color.Thistle);
					region.ShowInLegend = true;
					region.Label = string.Format(
						FlowMeter.Properties.Resources.Graph_MinDPRegion,
						_dsUDP.ConvertPressureFrom_mBar(1.25, _rwTB.DPUnits).FormatNumeric( NumberRoundingType.TwoDecimalPlaces ),
						_rwTB.DPUnits);
					Add(region);

					if (!_rwTB.IsMaxDPNull())
					{
						// The upper band starts at MaxDP, taken as already in DP units, and ends
						// at ten times the last sampled DP. It therefore reaches past the y range
						// set further down.
						FilledRegion regionP = new FilledRegion(
							new HorizontalLine(_rwTB.MaxDP, Color.LightSteelBlue),
							new HorizontalLine(P[100] * 10.0));
						regionP.RectangleBrush = new RectangleBrushes.Vertical(Color.Plum, Color.Plum);
						regionP.ShowInLegend = true;
						regionP.Label = string.Format(
							FlowMeter.Properties.Resources.Graph_MaxDPRegion,
							_rwTB.MaxDP.FormatNumeric( NumberRoundingType.TwoDecimalPlaces ),
							_rwTB.DPUnits);
						Add(regionP);
					}
				}

				// Show the meter max flow in red
				VerticalLine line_maxFlow = new VerticalLine(_rwTB.MeterMaxFlow, Color.DarkRed);
				// This line is always drawn and is the first value that the other flow markers are
				// compared against.
				line_maxFlow.Pen.Width = 2;
				line_maxFlow.Label = string.Format(
					FlowMeter.Properties.Resources.Graph_FlowMeterMaxLabel,
					_rwTB.MeterMaxFlow.FormatNumeric( NumberRoundingType.FlowRate ),
					_rwTB.MeterMaxFlowUnits);
				line_maxFlow.ShowInLegend = true;
				Add(line_maxFlow);

				// Holds the last marker drawn. Each later marker is skipped only when it equals
				// that one. Example: if MaximumFlow differs from MeterMaxFlow it is drawn, and a
				// NormalFlow equal to MeterMaxFlow is still drawn, because it is compared with
				// MaximumFlow.
				double xMaximumFlow = _rwTB.MeterMaxFlow;

				// Show the maximum flow in red
				if (!_rwTB.IsMaximumFlowNull())
				{
					// The flow is converted from its own units into MeterMaxFlowUnits.
					// ConvertFlowFromTo yields 0 when the conversion fails.
					double xMF =	ConvertFlowFromTo(
						_rwTB.MaximumFlow,
						_rwTB.MaximumFlowUnits,
						_rwTB.MeterMaxFlowUnits);

					if (!xMF.Equal(xMaximumFlow))
					{
						xMaximumFlow = xMF;

						VerticalLine line = new VerticalLine(xMF, Color.Red);
						line.Pen.Width = 2;
						line.Label = string.Format(
							FlowMeter.Properties.Resources.Graph_FlowMaximumLabel,
							xMF.FormatNumeric( NumberRoundingType.FlowRate ),
							_rwTB.MeterMaxFlowUnits);
						line.ShowInLegend = true;
						Add(line);
					}
				}
				// Show the normal flow in indian red
				if (!_rwTB.IsNormalFlowNull())
				{
					double xMF = ConvertFlowFromTo(
						_rwTB.NormalFlow,
						_rwTB.NormalFlowUnits,
						_rwTB.MeterMaxFlowUnits);

					if (!xMF.Equal(xMaximumFlow))
					{
						xMaximumFlow = xMF;

						VerticalLine line = new VerticalLine(xMF, Color.IndianRed);
						line.Pen.Width = 2;
						line.Label = string.Format(
							FlowMeter.Properties.Resources.Graph_FlowNormalLabel,
							xMF.FormatNumeric( NumberRoundingType.FlowRate ),
							_rwTB.MeterMaxFlowUnits);
						line.ShowInLegend = true;
						Add(line);
					}
				}

				// Show the minimum flow in light coral
				if (!_rwTB.IsMinimumFlowNull())
				{
					double xMF = ConvertFlowFromTo(
						_rwTB.MinimumFlow,
						_rwTB.MinimumFlowUnits,
						_rwTB.MeterMaxFlowUnits);

					if (!xMF.Equal(xMaximumFlow))
					{
						xMaximumFlow = xMF;

						VerticalLine line = new VerticalLine(xMF, Color.LightCoral);
						line.Pen.Width = 2;
						line.Label = string.Format(
							FlowMeter.Properties.Resources.Graph_FlowMinimumLabel,
							xMF.FormatNumeric( NumberRoundingType.FlowRate ),
							_rwTB.MeterMaxFlowUnits);
						line.ShowInLegend = true;
						Add(line);
					}
				}

				// Create the DP against flow plot
				LinePlot flowPlot = new LinePlot();
				// DP samples go on y and flow samples on x, pairing each P[i] with flow[i].
				flowPlot.OrdinateData = P;
				flowPlot.AbscissaData = flow;
				flowPlot.Pen = new Pen(Color.ForestGreen, 3.0f);
				flowPlot.Label = string.Format( FlowMeter.Properties.Resources.Graph_DP, _rwTB.DPUnits );
				Add(flowPlot);

				XAxis1.Color = ForeColor;
				XAxis1.Label = string.Format( FlowMeter.Properties.Resources.Graph_AxisFlow, _rwTB.MeterMaxFlowUnits );
				XAxis1.WorldMin = 0;
				// Both axes start at 0 and end at the last sample, so the visible curve ends at
				// the top-right corner.
				XAxis1.WorldMax = flow[flow.Length-1];
				// Tick labels use the flow-rate rounding. The DP axis below uses two decimal
				// places.
				XAxis1.LabelFormat += new Axis.LabelFormatDelegate(this.LabelFormatFlow);

				YAxis1.FlipTicksLabel = true;
				YAxis1.Color = ForeColor;
				YAxis1.Label = string.Format( FlowMeter.Properties.Resources.Graph_AxisDP, _rwTB.DPUnits );
				YAxis1.WorldMin = 0;
				YAxis1.WorldMax = P[P.Length-1];
				YAxis1.LabelFormat += new Axis.LabelFormatDelegate(this.LabelFormatDP);

				if (bShowMaxDP && maxFlow!=null)
				{
					// The arrow points at the curve where DP equals MaxDP, from -70 degrees. The
					// last format argument is a line break, for use by the resource text.
					PointD atPoint = new PointD(maxFlow.Value, _rwTB.MaxDP);
					double angle = -70;
					ArrowItem drawable = new NPlot.ArrowItem(
						atPoint, angle,
						string.Format(
							FlowMeter.Properties.Resources.Graph_MaxDPArrow,
							_rwTB.MaxDP.FormatNumeric( NumberRoundingType.TwoDecimalPlaces ),
							_rwTB.DPUnits,
							maxFlow.FormatNumeric( NumberRoundingType.FlowRate ),
							_rwTB.MeterMaxFlowUnits,
							Environment.NewLine));
					Add(drawable);
				}

				if (bShowLegend)
				{
					// generate a legend
					Legend = new NPlot.Legend();
					// The legend sits inside the bottom-right corner, 10 pixels in from each edge.
					// Its z order of 1000 places it above the plots.
					Legend.AttachTo(NPlot.PlotSurface2D.XAxisPosition.Bottom, NPlot.PlotSurface2D.YAxisPosition.Right);
					Legend.HorizontalEdgePlacement = NPlot.Legend.Placement.Inside;
					Legend.VerticalEdgePlacement = NPlot.Legend.Placement.Inside;
					Legend.XOffset = -10;
					Legend.YOffset = -10;
					LegendZOrder = 1000;
				}

				PlotBackColor = Color.White;
				BackColor = Color.White;

				// Missing model code, K factor or pipe size is shown as "?".
				Title = string.Format(
					FlowMeter.Properties.Resources.Graph_TitleDP,
					_rwTB.IsModel_ModelCodeNull() ? "?" : _rwTB.Model_ModelCode,
					_rwTB.IsKFactorNull() ? "?" : _rwTB.KFactor.FormatNumeric( NumberRoundingType.RatioChartDP ),
					_rwTB.IsPipeDiameterOrHeightNull() ? "?" : _rwTB.PipeDiameterOrHeight.FormatNumeric( NumberRoundingType.FourDecimalPlaces ),
					_rwTB.PipeDiameterOrHeightUnits);

				// Repaints the control with everything added above.
				this.Refresh();

				return(true);
			}
			catch(Exception ex)
			{
				SetErrorMessage("Drawing flow graph", ex);
				return(false);
			}

		}
		/// <summary>
		/// Axis label callbacks. Each one turns a tick value into text with the rounding for its
		/// quantity.
		/// </summary>
		private string LabelFormatDP(double labelNumber)
		{
			return(labelNumber.FormatNumeric( NumberRoundingType.TwoDecimalPlaces ));
		}
		private string LabelFormatFlow(double labelNumber)
		{
			return(labelNumber.FormatNumeric( NumberRoundingType.FlowRate ));
		}
		private string LabelFormatVelocity(double labelNumber)
		{
			return(labelNumber.FormatNumeric( NumberRoundingType.Velocity ));
		}

		/// <summary>
		/// Converts the flow from MeterMaxFlowUnits into the category's base unit, gets the DP from
		/// Compute, and converts that output from mbar into the row's DP units. Returns null when
		/// either input is null, when the category matches no case so results stays Empty, when
		/// Compute does not report Updated, or when anything throws.
		/// </summary>
		private double? ComputeDPfromFlowandK(double? fl, double? k)
		{
			double flow_kPa = 0;
			ComputeResults results = ComputeResults.Empty;

			try
			{

				switch(_fldCat)
				{
					case SupportedFluidCategory.GAS:
						if (fl!=null && k!=null)
						{
							fl = ConvertTonormalm3perhour(fl.Value, _rwTB.MeterMaxFlowUnits);
							results = _compute.ComputeGasDPFromFlowAndK(fl.Value, k.Value, out flow_kPa);
						}
						break;
					case SupportedFluidCategory.LIQUID:
						if (fl!=null && k!=null)
						{
							fl = ConvertTom3perhour(fl.Value, _rwTB.MeterMaxFlowUnits);
							results = _compute.ComputeLiquidDPFromFlowAndK(fl.Value, k.Value, out flow_kPa);
						}
						break;
					case SupportedFluidCategory.MASS:
						if (fl!=null && k!=null)
						{
							fl = ConvertTokgperhour(fl.Value, _rwTB.MeterMaxFlowUnits);
							results = _compute.ComputeMassDPFromFlowAndK(fl.Value, k.Value, out flow_kPa);
						}
						break;
				}

				if (results!=ComputeResults.Updated)
					return(null);

				return(_dsUDP.ConvertPressureFrom_mBar(flow_kPa, _rwTB.DPUnits));
			}
			catch(Exception ex)
			{
				SetErrorMessage("ComputeDPfromFlowandK", ex);
				return(null);
			}
		}
		/// <summary>
		/// Works in reverse of ComputeDPfromFlowandK. The DP goes to mbar, Compute returns a flow
		/// in the base unit, and that flow is converted back to MeterMaxFlowUnits. A null from the
		/// back conversion is treated as Failed, so the result is null.
		/// </summary>
		private double? ComputeFlowFromKandDP(double? k, double? dp)
		{
			double flow = 0;
			ComputeResults results =  ComputeResults.Empty;

			double? f;

			try
			{

				switch(_fldCat)
				{
					case SupportedFluidCategory.GAS:
						if (k!=null && dp!=null)
						{
							dp = _dsUDP.ConvertPressureTo_mBar(dp.Value, _rwTB.DPUnits);
							results = _compute.ComputeGasFlowFromKAndDP(k.Value, dp.Value, out flow);
							f = ConvertFromnormalm3perhour(flow, _rwTB.MeterMaxFlowUnits);
							if (f != null)
								flow = f.Value;
							else
								results = ComputeResults.Failed;
						}
						break;
					case SupportedFluidCategory.LIQUID:
						if (k!=null && dp!=null)
						{
							dp = _dsUDP.ConvertPressureTo_mBar(dp.Value, _rwTB.DPUnits);
							results = _compute.ComputeLiquidFlowFromKAndDP(k.Value, dp.Value, out flow);
							f = ConvertFromm3perhour(flow, _rwTB.MeterMaxFlowUnits);
							if (f != null)
								flow = f.Value;
							else
								results = ComputeResults.Failed;
						}
						break;
					case SupportedFluidCategory.MASS:
						if (k!=null && dp!=null)
						{
							dp = _dsUDP.ConvertPressureTo_mBar(dp.Value, _rwTB.DPUnits);
							results = _compute.ComputeMassFlowFromKAndDP(k.Value, dp.Value, out flow);
							f = ConvertFromkgperhour(flow, _rwTB.MeterMaxFlowUnits);
							if (f != null)
								flow = f.Value;
							else
								results = ComputeResults.Failed;
						}
						break;
				}

				if (results!=ComputeResults.Updated)
					return(null);

				return(flow);
			}
			catch(Exception ex)
			{
				SetErrorMessage("ComputeFlowFromKandDP", ex);
				return(null);
			}
		}
		/// <summary>
		/// Both inputs are brought to the units Compute expects: the flow to the base unit and the
		/// DP to mbar. The K factor is returned only when Compute reports Updated.
		/// </summary>
		private double? ComputeKfromDPandFlow(double? dp, double? fl)
		{
			double k = 0;
			ComputeResults results =  ComputeResults.Empty;

			try
			{

				switch(_fldCat)
				{
					case SupportedFluidCategory.GAS:
						if (fl!=null && dp!=null)
						{
							fl = ConvertTonormalm3perhour(fl.Value, _rwTB.MeterMaxFlowUnits);
							dp = _dsUDP.ConvertPressureTo_mBar(dp.Value, _rwTB.DPUnits);
							results = _compute.ComputeGasKFromDPAndFlow(dp.Value, fl.Value, out k);
						}
						break;
					case SupportedFluidCategory.LIQUID:
						if (fl!=null && dp!=null)
						{
							fl = ConvertTom3perhour(fl.Value, _rwTB.MeterMaxFlowUnits);
							dp = _dsUDP.ConvertPressureTo_mBar(dp.Value, _rwTB.DPUnits);
							results = _compute.ComputeLiquidKFromDPAndFlow(dp.Value, fl.Value, out k);
						}
						break;
					case SupportedFluidCategory.MASS:
						if (fl!=null && dp!=null)
						{
							fl = ConvertTokgperhour(fl.Value, _rwTB.MeterMaxFlowUnits);
							dp = _dsUDP.ConvertPressureTo_mBar(dp.Value, _rwTB.DPUnits);
							results = _compute.ComputeMassKFromDPAndFlow(dp.Value, fl.Value, out k);
						}
						break;
				}

				if (results!=ComputeResults.Updated)
					return(null);

				return(k);
			}
			catch(Exception ex)
			{
				SetErrorMessage("ComputeKfromDPandFlow", ex);
				return(null);
			}
		}

		/// <summary>
		/// m3/h divided by an area in cm² is scaled by 1e4 to m/h, then by 1/3600 to m/s. Example:
		/// 36 m3/h through 100 cm² gives 0.36, then 3600 m/h, then 1 m/s, which is converted to the
		/// row's velocity units and rounded.
		/// </summary>
		private double? ComputeVelocityFromFlow(double? fl)
		{
			try
			{
				if (fl==null)
					return(null);

				fl = ConvertTom3perhour(fl.Value, _rwTB.MeterMaxFlowUnits);

				// Now compute the velocity
				double? vel_mperhour = (fl / _compute.PipeCrossSectionalAreacm2);
				double? vel_mpersec = (vel_mperhour * 1e4 / 3600);

				vel_mpersec = _dsUV.ConvertVelocityFrommpers(vel_mpersec.Value, _rwTB.VelocityOutputUnits).RoundNumeric( NumberRoundingType.Velocity );
				return(vel_mpersec);
			}
			catch(Exception ex)
			{
				SetErrorMessage("ComputeVelocityFromFlow", ex);
				return(null);
			}
		}
		/// <summary>
		/// Inverse of ComputeVelocityFromFlow, going through actual m3/h for every category.
		/// Example: 1 m/s gives 3600, times 100 cm² gives 360000, divided by 10000 gives 36 m3/h,
		/// which is then converted into MeterMaxFlowUnits.
		/// </summary>
		private double? ComputeFlowFromVelocity(double? vel)
		{
			try
			{
				if (vel==null)
					return(null);

				vel = _dsUV.ConvertVelocityTompers(vel.Value, _rwTB.VelocityOutputUnits);

				// Now compute the flow
				double? flow = vel * 3600;
				double? m3ph = flow * _compute.PipeCrossSectionalAreacm2;
				double? m3 = m3ph / 10000.0;
				flow = ConvertFromm3perhour(m3.Value, _rwTB.MeterMaxFlowUnits);

				return(flow);
			}
			catch(Exception ex)
			{
				SetErrorMessage("ComputeFlowFromVelocity", ex);
				return(null);
			}
		}

		/// <summary>
		/// The six conversion helpers share the computed density and the cached pressure,
		/// temperature and Z factor. Densitykgm3 is read with .Value, so a missing density throws
		/// an exception that is caught by the calling method.
		/// </summary>
		private double? ConvertTom3perhour(double value, string units)
		{
			return(
				_dsUF.ConvertFlowTom3perHour(
					_compute.Densitykgm3.Value,
					value, units, _Press, _Temp, _ZFactor));
		}
		private double? ConvertTonormalm3perhour(double value, string units)
		{
			return(
				_dsUF.ConvertFlowTonormalm3perHour(
					_compute.Densitykgm3.Value,
					value, units, _Press, _Temp, _ZFactor));
		}
		private double? ConvertTokgperhour(double value, string units)
		{
			return(
				_dsUF.ConvertFlowTokgperHour(
					_compute.Densitykgm3.Value,
					value, units, _Press, _Temp, _ZFactor));
		}

		private double? ConvertFromm3perhour(double value, string units)
		{
			return(
				_dsUF.ConvertFlowFromm3perHour(
					_compute.Densitykgm3.Value,
					value, units, _Press, _Temp, _ZFactor));
		}
		private double? ConvertFromnormalm3perhour(double value, string units)
		{
			return(
				_dsUF.ConvertFlowFromnormalm3perHour(
					_compute.Densitykgm3.Value,
					value, units, _Press, _Temp, _ZFactor));
		}
		private double? ConvertFromkgperhour(double value, string units)
		{
			return(
				_dsUF.ConvertFlowFromkgperHour(
					_compute.Densitykgm3.Value,
					value, units, _Press, _Temp, _ZFactor));
		}

		/// <summary>
		/// Identical unit strings, compared ignoring case, return the input unchanged. Otherwise
		/// the flow passes through the category's base unit. It returns 0 when either step yields
		/// null or the category matches no case.
		/// </summary>
		private double ConvertFlowFromTo(double fl, string uFrom, string uTo)
		{
			if (String.Compare(uFrom, uTo, StringComparison.OrdinalIgnoreCase)==0)
				return(fl);

			double? flTo = null;

			switch(_fldCat)
			{
				case SupportedFluidCategory.GAS:
					{
						flTo = ConvertTonormalm3perhour(fl, uFrom);
						if (flTo==null) return(0);
						flTo = ConvertFromnormalm3perhour(flTo.Value, uTo);
					}
					break;
				case SupportedFluidCategory.LIQUID:
					{
						flTo = ConvertTom3perhour(fl, uFrom);
						if (flTo==null) return(0);
						flTo = ConvertFromm3perhour(flTo.Value, uTo);
					}
					break;
				case SupportedFluidCategory.MASS:
					{
						flTo = ConvertTokgperhour(fl, uFrom);
						if (flTo==null) return(0);
						flTo = ConvertFromkgperhour(flTo.Value, uTo);
					}
					break;
				default:
					break;
			}

			if (flTo==null) return(0);
			return(flTo.Value);
		}

		/// <summary>
		/// Writes the full report to trace output and keeps a formatted message for ErrorMessage.
		/// </summary>
		private void SetErrorMessage(string title, Exception ex)
		{
			Trace.Write(ErrorHandling.ErrorReporter(title, ex));
			_errMsg = String.Format(FlowMeter.Properties.Resources.Error_FlowGraphFailure, ex.Message);
		}
		/// <summary>
		/// Used for failures reported by Compute, where there is no exception to trace.
		/// </summary>
		private void SetErrorMessage(string msg)
		{
			_errMsg = String.Format(FlowMeter.Properties.Resources.Error_FlowGraphFailure, msg);
		}
		[System.ComponentModel.Description("Error message during drawing of flow graph (if any)")]
		public string ErrorMessage
		{
			// Holds the last failure message, and is empty after a successful Initialise with no
			// later failure.
			get { return(_errMsg); }
		}

	}
}
