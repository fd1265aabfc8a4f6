/*
 * Unit checks of the ValvoTec utilities: binary-fraction rounding and run grouping in MathEx, inch
 * and feet-inch text from MeasurementFormatters, and DistinctSumAggregate, which is found by its
 * attribute and then driven through Init, Accumulate, Merge and GetValue.
 */
using System;
using System.Linq;
using System.Reflection;
using Telerik.Reporting.Expressions;
using ValvoTec.Utils;
using Xunit;

namespace ValvoTecUtils.Tests
{
    public class MathExTests
    {
        [Fact]
        public void RoundsToBinaryFractions()
        {
            // Precision 4 means sixteenths: 2.04 x 16 = 32.64 rounds to 33, so 33/16 = 2.0625.
            // With -4, 2.03 x 16 = 32.48 rounds to 32, giving 2.0.
            Assert.Equal(2.0625, MathEx.RoundToPrecision(2.04, 4));
            Assert.Equal(2.0, MathEx.RoundToPrecision(2.03, -4));
            Assert.Equal(-0.0625, MathEx.RoundToPrecision(-0.03125, 4));
            // Precision -3 means eighths, and rounding down floors: 2.99 x 8 = 23.92 gives 23/8 =
            // 2.875.
            Assert.Equal(2.875, MathEx.RoundDownToPrecision(2.99, -3));
            // Precision outside -6..0 falls back to sixteenths.
            Assert.Equal(1.9375, MathEx.RoundDownToPrecision(1.99, 5));
            // 1.04 x 32 = 33.28 rounds to 33/32, while 1.04 x 64 = 66.56 rounds up to 67/64.
            Assert.Equal(1.03125, MathEx.RoundTo32nd(1.04));
            Assert.Equal(1.046875, MathEx.RoundTo64th(1.04));
            Assert.True(MathEx.AreApproximatelySame(1.046875, 1.0469));
            Assert.False(MathEx.AreApproximatelySame(1.0, 1.02));
            Assert.Equal(-2, MathEx.Truncate(-2.7));
        }

        [Fact]
        public void GroupsRunsOfConsecutiveNumbers()
        {
            // Only a step of exactly one joins a run, so each repeated 5 starts a group of its
            // own.
            var groups = MathEx.GroupConsecutiveNumbers([1, 2, 3, 5, 5]).Select(g => string.Join(",", g));
            Assert.Equal(["1,2,3", "5", "5"], groups);
        }
    }

    public class MeasurementFormattersTests
    {
        [Fact]
        public void FormatsFractionsAndFeetAndInches()
        {
            Assert.Equal("0\"", MeasurementFormatters.ToFractionOrArchitectural(0, false, 32));
            Assert.Equal("2 1/4\"", MeasurementFormatters.ToFractionOrArchitectural(2.25, false, 32));
            Assert.Equal("-1/2\"", MeasurementFormatters.ToFractionOrArchitectural(-0.5, false, 16));
            // A remainder that rounds up to a whole unit carries into the integer.
            Assert.Equal("3\"", MeasurementFormatters.ToFractionOrArchitectural(2.99, false, 32));
            Assert.Equal("-3\"", MeasurementFormatters.ToFractionOrArchitectural(-2.99, false, 32));
            // With feet on, 27.5 splits into 2 feet and 3.5 inches; an exact 24 drops the inch
            // part altogether.
            Assert.Equal("2'-3 1/2\"", MeasurementFormatters.ToFractionOrArchitectural(27.5, true, 16));
            Assert.Equal("2'", MeasurementFormatters.ToFractionOrArchitectural(24, true, 16));
            Assert.Throws<ArgumentException>(() => MeasurementFormatters.ToFractionOrArchitectural(1.5, false, 128));
        }

        [Fact]
        public void FormatsByUnitSystemAndDisplayFormat()
        {
            // The metric flag wins over the format name: 12 comes back in millimetres although
            // Architectural is asked for.
            Assert.Equal("12mm", MeasurementFormatters.FormatMeasurement(12, true, "Architectural"));
            Assert.Equal("3\"", MeasurementFormatters.FormatMeasurement(3, false, "Decimal"));
            // 13.03 inches is 1 foot 1.03 inches, and 0.03 x 32 = 0.96 rounds to 1/32. Both
            // formats use 32nds here; Fraction keeps all 13 inches whole.
            Assert.Equal("1'-1 1/32\"", MeasurementFormatters.FormatMeasurement(13.03, false, "Architectural"));
            Assert.Equal("13 1/32\"", MeasurementFormatters.FormatMeasurement(13.03, false, "Fraction"));
        }
    }

    public class DistinctSumAggregateTests
    {
        // The report engine finds the aggregate by the Name on its attribute and creates it itself.
        private static IAggregateFunction Create()
        {
            var type = typeof(MathEx).Assembly.GetTypes()
                .Single(t => t.GetCustomAttribute<AggregateFunctionAttribute>()?.Name == "DistinctSumAggregate");
            var aggregate = (IAggregateFunction)Activator.CreateInstance(type, nonPublic: true);
            aggregate.Init();
            return aggregate;
        }

        [Fact]
        public void SumsOneValuePerGroupAndMergesDisjointParts()
        {
            var first = Create();
            // Each row is a group key and a value as text. "A" twice counts its 1.5 once, "B" adds
            // 2 and the keyless row is left out: 1.5 + 2 = 3.5.
            first.Accumulate(["A", "1.5"]);
            first.Accumulate(["A", "1.5"]);
            first.Accumulate(["B", "2"]);
            first.Accumulate([null, "9"]);
            Assert.Equal(3.5f, first.GetValue());

            var second = Create();
            second.Accumulate(["C", "4"]);
            // A part with no keys in common adds its group's 4: 3.5 + 4 = 7.5.
            first.Merge(second);
            Assert.Equal(7.5f, first.GetValue());

            var overlapping = Create();
            overlapping.Accumulate(["A", "1.5"]);
            overlapping.Accumulate(["D", "1"]);
            Assert.Throws<InvalidOperationException>(() => first.Merge(overlapping));
        }
    }
}
