using System;
using FendeVio.Models;

namespace FendeVio.Core.Util
{
    /// <summary>
    /// Rounds inch values for architectural display/printing when <see cref="DimensionRounding"/> is enabled.
    /// Legacy (<see cref="DimensionRounding.None"/>) returns the original value unchanged.
    /// </summary>
    public static class DimensionDisplayRounding
    {
        /// <summary>
        /// Values used when rounding is None or isMetric is true.
        /// </summary>
        public const int NativeLinearDimPrecision = 5;
        public const int NativeArchitecturalDenominator = 64;
        public const int MetricDecimalPrecision = 1;
        public const int NativeGlassLabelPrecision = 4;

        public static DimensionRounding EffectiveGlassRounding(DimensionRounding rounding, bool applyToGlassLites)
        {
            // With glass lites excluded, labels keep native precision whatever the job setting is.
            if (!applyToGlassLites) return DimensionRounding.None;
            return rounding;
        }

        /// <summary>
        /// Gets inch precision for imperial modes; returns false when metric or None.
        /// </summary>
        public static bool TryGetPrecision(DimensionRounding rounding, bool isMetric, out int precision)
        {
            precision = 0;
            if (isMetric)
                return false;

            // Precision is a power of two exponent used by GetArchitecturalDenominator. 4 gives 16
            // and 5 gives 32. Any new enum member must be added here, or this throws.
            switch (rounding)
            {
                case DimensionRounding.None:
                    return false;
                case DimensionRounding.Inch_1_16th:
                    precision = 4;
                    return true;
                case DimensionRounding.Inch_3_32th:
                    precision = 5;
                    return true;
                default:
                    throw new ArgumentOutOfRangeException(nameof(rounding), rounding, null);
            }
        }

        public static int GetLinearDimPrecision(DimensionRounding rounding, bool isMetric)
        {
            if (isMetric)
                return MetricDecimalPrecision;

            return TryGetPrecision(rounding, false, out int p) ? p : NativeLinearDimPrecision;
        }

        public static int GetArchitecturalDenominator(DimensionRounding rounding, bool isMetric)
        {
            if (TryGetPrecision(rounding, isMetric, out int p))
                return 1 << p;

            return NativeArchitecturalDenominator;
        }

        public static short GetFractionDenominator(DimensionRounding rounding, bool isMetric)
        {
            return (short)GetArchitecturalDenominator(rounding, isMetric);
        }

        /// <summary>
        /// Decimal places for glass lite size labels when rounding is inch-based; otherwise 4 (native).
        /// </summary>
        public static int GetGlassLabelPrecision(DimensionRounding rounding, bool isMetric, bool applyToGlassLites = true)
        {
            if (isMetric)
                return MetricDecimalPrecision;

            rounding = EffectiveGlassRounding(rounding, applyToGlassLites);
            // Uses the smaller of the rounding precision and 4, so labels never show more digits
            // than native.
            return TryGetPrecision(rounding, false, out int p) && p < NativeGlassLabelPrecision
                ? p
                : NativeGlassLabelPrecision;
        }

        public static double RoundInches(double inches, DimensionRounding rounding, bool isMetric)
        {
            // Metric and None return the value exactly as given.
            if (!TryGetPrecision(rounding, isMetric, out int digits))
                return inches;

            return MathEx.RoundToPrecision(inches, digits, false);
        }

        /// <summary>True when <paramref name="inches"/> does not match the rounded dimension.</summary>
        public static bool WasRounded(double inches, DimensionRounding rounding, bool isMetric)
        {
            if (!TryGetPrecision(rounding, isMetric, out int digits))
                return false;

            // Compared approximately, so values that are already on the grid within floating point
            // noise do not count as rounded.
            return !MathEx.AreApproximatelySame(MathEx.RoundToPrecision(inches, digits, false), inches);
        }
    }
}
