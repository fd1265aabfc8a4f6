/*
 * Turns a length in inches into feet-and-inch text with a reduced power-of-two fraction.
 * ToArchitectural checks the input, rounds the absolute value to a whole count of 1/denominator
 * units, and splits that count into feet, inches and a fraction numerator. FormatCore and
 * FormatInchSection build the text, reducing the fraction through Simplify and Gcd, and the sign
 * is put back last.
 */
using System;
using System.Globalization;

namespace FendeVio.Core.Util
{
    /// <summary>
    /// Formats inch values for U.S. architectural-style dimension text (feet/inches and optional fractions),
    /// e.g. 5'-9 1/2" and inch-only 1/2".
    /// </summary>
    public static class ArchitecturalDimensionFormat
    {
        private const string InchMark = "\"";

        /// <summary>
        /// Converts an overall length in inches to a dimension string. Fractions use the given denominator (must be a power of two, e.g. 64).
        /// </summary>
        public static string ToArchitectural(double inches, int fractionDenominator = 64)
        {
            if (double.IsNaN(inches) || double.IsInfinity(inches))
                throw new ArgumentOutOfRangeException(nameof(inches));
            // x & (x - 1) clears the lowest set bit, so it is zero only for powers of two: 64 & 63
            // is 0, while 48 & 47 is 32, so 48 is rejected.
            if (fractionDenominator < 2 || (fractionDenominator & (fractionDenominator - 1)) != 0)
                throw new ArgumentException("Must be a power of two and at least 2.", nameof(fractionDenominator));

            if (inches == 0)
                return "0" + InchMark;

            bool negative = inches < 0;
            // Rounding is done once on whole units, so carries move up: 11.999 inches at 64 is
            // 767.94, rounded to 768, which prints as 1' rather than 11 64/64".
            long units = (long)Math.Round(Math.Abs(inches) * fractionDenominator, MidpointRounding.AwayFromZero);
            // Lengths under half a unit round to zero, and the sign is kept: -0.001 returns -0".
            if (units == 0)
                return (negative ? "-" : "") + "0" + InchMark;

            // Worked example: 69.5 inches at 64 is 4448 units; 4448 / 768 gives 5 feet with
            // remainder 608, which is 9 whole inches and 32/64, printed as 5'-9 1/2".
            long unitsPerFoot = 12L * fractionDenominator;
            long feet = units / unitsPerFoot;
            long remainder = units % unitsPerFoot;
            long wholeInches = remainder / fractionDenominator;
            long fracNumerator = remainder % fractionDenominator;

            string body = FormatCore(feet, wholeInches, fracNumerator, fractionDenominator);
            return negative ? "-" + body : body;
        }

        private static string FormatCore(long feet, long wholeInches, long fracNumerator, int fractionDenominator)
        {
            // The inch section is empty when the length is a whole number of feet, so 24 inches
            // prints as 2' with no inch mark.
            string inchSection = FormatInchSection(wholeInches, fracNumerator, fractionDenominator);

            // Under one foot the inch section is never empty, because units is nonzero, so the
            // remainder is nonzero.
            if (feet == 0)
                return inchSection + InchMark;

            // Feet use the hyphen convention between feet and inches (e.g. 7'-8 1/2").
            if (string.IsNullOrEmpty(inchSection))
                return feet.ToString(CultureInfo.InvariantCulture) + "'";

            return feet.ToString(CultureInfo.InvariantCulture) + "'-" + inchSection + InchMark;
        }

        private static string FormatInchSection(long wholeInches, long fracNumerator, int fractionDenominator)
        {
            // Reduce fractions (e.g. 32/64 → 1/2).
            if (fracNumerator != 0)
                Simplify(ref fracNumerator, ref fractionDenominator);

            if (wholeInches == 0 && fracNumerator == 0)
                return string.Empty;

            if (wholeInches == 0)
                return fracNumerator.ToString(CultureInfo.InvariantCulture) + "/" + fractionDenominator.ToString(CultureInfo.InvariantCulture);

            if (fracNumerator == 0)
                return wholeInches.ToString(CultureInfo.InvariantCulture);

            return wholeInches.ToString(CultureInfo.InvariantCulture) + " " +
                   fracNumerator.ToString(CultureInfo.InvariantCulture) + "/" + fractionDenominator.ToString(CultureInfo.InvariantCulture);
        }

        private static void Simplify(ref long numerator, ref int denominator)
        {
            if (numerator == 0)
                return;
            int d = denominator;
            // The denominator is a power of two, so g is a power of two as well, and d / g divides
            // evenly and fits in an int.
            long g = Gcd(numerator, d);
            numerator = numerator / g;
            denominator = (int)(d / g);
        }

        private static long Gcd(long a, long b)
        {
            a = Math.Abs(a);
            b = Math.Abs(b);
            while (b != 0)
            {
                long t = a % b;
                a = b;
                b = t;
            }
            return a;
        }
    }
}
