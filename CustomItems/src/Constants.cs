/*
 * Shared physical constants and unit label strings for flow, pressure and temperature
 * calculations; being const, their values are copied into any assembly that uses them, so changing
 * one needs those assemblies rebuilt.
 */
namespace CustomItems
{
	public class Constants
	{
		///<summary>
		///	metal piplework formulae as per BS1042
		///</summary>
	  
		public const string kgm3_Units = "kg/m³";
		public const string MW_Units = "M.W.";

		public const double AirDensityAtNormal = 1.293; // kg/m³
		public const double AirMolecularWeight = 28.966;

		public const string m3perh_Units = "m³/h";
		public const string nm3perhour_Units = "Nm³/h";
		public const string kgperh_Units = "kg/h";
		public const string kgpers_Units = "kg/s";
		public const string mm_Units = "mm";

		/// <summary>
		/// Adding this to a gauge reading in bar gives absolute pressure, e.g. 2 bar [G] becomes
		/// 3.01325 bar [A].
		/// </summary>
		public const double BarGtoA = 1.01325;

		public const double STP_BarA = 1.01325;
		public const double NTP_BarA = 1.01325;
		public const string BarA_Units = "bar [A]";
		public const string BarG_Units = "bar [G]";
		public const string mBarA_Units = "mbar [A]";
		public const string PaA_Units = "Pa [A]";
		public const string PaG_Units = "Pa [G]";
		/// <summary>
		/// Suffix that marks a pressure label as absolute, matching the endings of BarA_Units and
		/// PaA_Units.
		/// </summary>
		public const string PressureABS = " [A]";
		public const string BarDP_Units = "bar";
		public const string mBarDP_Units = "mbar";
		public const string PaDP_Units = "Pa";
		public const double MaxDPMultiplier = 1.5;

		/// <summary>
		/// Added to a Celsius value to get kelvin, e.g. 15 °C gives 288.15 K.
		/// </summary>
		public const double DegCToK = 273.15;

		// http://portal.apegit.govt.nz/portal/page/portal/APEG/AboutAPEG/Publications/Competency_Guidelines/Comp1.35.5STP.pdf 
		public const double STP_Temp = 15.555556; // Standard Conditions (2 to 3.3)deg C   (STP) degC
		public const double STP68F_Temp = 20.00; // Standard Room Temp  68F  = ~20 deg C
		public const double NTP_Temp = 0;
		public const string DegC_Units = "°C";
		public const string DegK_Units = "K";
		public const string ms_Units = "m/s";

		/// <summary>
		/// Universal gas constant in J/(mol·K).
		/// </summary>
		public const double R_SpecificGasConstant = 8.314;

		public const double Gas_Equation_Constant = 1247.13; // returns Kg / hr
		public const double Liquid_Equation_Constant = 4.6285; // returns M3 /h
		public const double Mass_Equation_Constant = 4.6285;

		public const string BiDirectional_Accessory = "BW";

		public const string DataVersion = "1.3 23rd November 2011"; // increments with data, but high not lower compatibility
	}
}
