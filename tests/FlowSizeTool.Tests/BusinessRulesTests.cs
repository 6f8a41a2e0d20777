/*
 * Runs every rule of the InfoErrorWarning table against one water part row and compares the
 * messages each rule type produces. Messages calls ApplyRule on each rule with the loaded unit
 * tables and steam table, and keeps only the messages that are not empty. Water builds the part
 * through ProbeDataTests.Part with fixed operating conditions and fixed normal and maximum flows.
 * Only the minimum flow, the DP at minimum and their units vary between tests. The first test
 * shows that rules compare values after converting them from the part's own units. The second
 * shows that rules whose conditions fail stay silent, and that changing the isolation-valve model
 * code turns on an info rule.
 */
using System.Collections.Generic;
using System.Data;
using CustomItems;
using FlowMeter;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class BusinessRulesTests
    {
        /// <summary>
        /// The messages of the rules of the type that apply to the part, as frmMain gathers them.
        /// </summary>
        private static List<string> Messages(BusinessRuleType type, DataRow part)
        {
            // Messages come out in the order of the rule table's rows, so a test expecting several
            // messages must list them in that order.
            List<string> messages = new List<string>();
            foreach (BusinessRules.InfoErrorWarningRow rule in TestData.Load<BusinessRules>("InfoErrorWarning").InfoErrorWarning)
            {
                string message = rule.ApplyRule(type, part, null, TestData.Load<UnitsDensity>("Density"), TestData.Load<UnitsDP>("DiffPress"),
                    TestData.Load<UnitsFlow>("Flow"), TestData.Load<UnitsLength>("Length"), TestData.Load<UnitsPressure>("Pressure"),
                    TestData.Load<UnitsTemperature>("Temperature"), TestData.Load<UnitsVelocity>("Velocity"),
                    TestData.Load<UnitsViscosity>("Viscosity"), TestData.Load<SteamTable>("WaterSteam"));
                // A rule whose condition does not hold returns null or an empty string, and that
                // rule adds nothing.
                if (!string.IsNullOrEmpty(message))
                    messages.Add(message);
            }
            return messages;
        }

        private static DataRow Water(double minimumFlow, string minimumFlowUnits, double dpAtMin, string dpUnits)
        {
            // Arguments are column name and value pairs. Normal flow is 100 m³/h and maximum flow
            // is 150 m³/h, so the minimum flow alone decides the min-over-normal error.
            return ProbeDataTests.Part("FluidCategory", 1, "Model_IsoValve", "2N",
                "OperatingPressure", 5.0, "OperatingPressureUnits", "bar [G]", "OperatingTemperature", 20.0, "OperatingTemperatureUnits", "°C",
                "OperatingDensity", 998.2, "OperatingDensityUnits", "kg/m³", "ZFactor", typeof(double),
                "MinimumFlow", minimumFlow, "MinimumFlowUnits", minimumFlowUnits, "NormalFlow", 100.0, "NormalFlowUnits", "m³/h",
                "MaximumFlow", 150.0, "MaximumFlowUnits", "m³/h", "DPatMin", dpAtMin, "DPUnits", dpUnits,
                "MaxV", 2.4, "VelocityOutputUnits", "m/s");
        }

        [Fact]
        public void RulesSeeThePartsValuesInTheirFixedUnits()
        {
            // 50 Pa is 0.5 mbar, below the 1 mbar of the warning; 0.05 m³/s is 180 m³/h, above the normal flow.
            DataRow part = Water(0.05, "m³/s", 50, "Pa");
            Assert.Equal(new[] { "The DP at minimum flow is below 1 mbar: the reading at low flow will be uncertain." },
                Messages(BusinessRuleType.Warning, part));
            Assert.Equal(new[] { "The minimum flow is greater than the normal flow." }, Messages(BusinessRuleType.Error, part));
            Assert.Empty(Messages(BusinessRuleType.Info, part));
        }

        [Fact]
        public void RulesWhoseConditionsFailGiveNoMessage()
        {
            // 50 m³/h is below the normal 100 m³/h and 2 mbar is above the 1 mbar limit, so
            // neither the warning nor the error fires.
            DataRow part = Water(50, "m³/h", 2, "mbar");
            Assert.Empty(Messages(BusinessRuleType.Warning, part));
            Assert.Empty(Messages(BusinessRuleType.Error, part));
            // Setting the model code to "0" makes the isolation-valve info rule apply, where "2N"
            // gave no info message.
            part["Model_IsoValve"] = "0";
            Assert.Equal(new[] { "Without isolation valves the transmitter cannot be removed while the pipe is under pressure." },
                Messages(BusinessRuleType.Info, part));
        }
    }
}
