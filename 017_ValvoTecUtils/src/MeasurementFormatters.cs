/*
 * Turns a length into display text. Metric values get a millimetre suffix. Imperial values either
 * print as a decimal with an inch mark or go to ToFractionOrArchitectural at 32nds. That method
 * rounds the fractional inches to the denominator and reduces the fraction. It can also move whole
 * feet into a feet prefix, then adds the sign, parts and inch mark.
 */
namespace ValvoTec.Utils;

public class MeasurementFormatters
{
    public static string ToFractionOrArchitectural(double value, bool isArchitectural, short largestDenominator)
    {
        if (value is 0)
            return "0\"";

        if (largestDenominator > 64)
            throw new ArgumentException("Denominator cannot be larger than 32", "LargestDenominator");

        // The cast truncates toward zero, and the remainder is taken as an absolute value, so
        // -2.25 gives -2 and 0.25.
        int wholePart = (int)value;
        int denominator = largestDenominator;

        // 2.3 at 32: 0.3 × 32 = 9.6, which rounds to 10, giving 10/32.
        int numerator = (int)Math.Round(denominator * Math.Abs(value - wholePart), MidpointRounding.AwayFromZero);
        var architecturalPrefix = string.Empty;

        // A remainder that rounds to a whole unit carries into the integer, away from zero, e.g.
        // 2.99 at 32 gives 3 with no fraction, and -2.99 gives -3.
        if (numerator == denominator)
        {
            numerator = 0;
            wholePart += Math.Sign(value);
        }

        string fraction;

        if (numerator > 0)
        {
            int a = largestDenominator;
            int b = numerator;
            int remainder;

            // Euclid's algorithm leaves the greatest common divisor in a. For 32 and 10 the steps
            // go 32,10 then 10,2 then 2,0, so 10/32 reduces to 5/16.
            do
            {
                remainder = a % b;
                a = b;
                b = remainder;
            } while (remainder != 0);
            numerator /= a;
            denominator /= a;
            fraction = $"{numerator}/{denominator}";
        }
        else
            fraction = "";

        if (isArchitectural)
        {
            // Feet come from the absolute inches. The remainder keeps the sign of wholePart, but
            // it is printed through Math.Abs, so 40.5 gives 3'-4 1/2".
            var feet = Math.Abs(wholePart) / 12;
            wholePart %= 12;
            architecturalPrefix = feet < 1 ? "" : $"{feet}'";
        }

        // The hyphen joins feet to inches only when whole inches or a fraction follow.
        if (!string.IsNullOrEmpty(architecturalPrefix) && (wholePart != 0 || !string.IsNullOrEmpty(fraction)))
            architecturalPrefix += "-";

        if (wholePart is not 0)
        {
            architecturalPrefix += Math.Abs(wholePart);

            if (!string.IsNullOrEmpty(fraction))
                architecturalPrefix += " ";
        }

        // Feet alone return with no inch mark, so 36 in architectural form gives 3'. The minus
        // sign always comes from the original value.
        if (string.IsNullOrEmpty(fraction) && wholePart is 0)
            return (value < 0 ? "-" : "") + architecturalPrefix;

        if (!string.IsNullOrEmpty(fraction))
            return (value < 0 ? "-" : "") + architecturalPrefix + fraction + "\"";

        // Only whole inches without a fraction get here, so 5 gives 5".
        return wholePart is 0 ? (value < 0 ? "-" : "") + architecturalPrefix : (value < 0 ? "-" : "") + architecturalPrefix + "\"";
    }

    public static string FormatMeasurement(double value, bool isMetric, string displayFormat)
    {
        return isMetric ? FormatMetricMeasurement(value) : FormatImperialMeasurement(value, displayFormat);
    }

    public static string FormatImperialMeasurement(double value, string displayFormat)
    {
        return displayFormat switch
        {
            "Decimal" => $"{value}\"",
            _ => ToFractionOrArchitectural(value, displayFormat == "Architectural", 32)
        };
    }

    public static string FormatMetricMeasurement(double value)
    {
        return $"{value}mm";
    }
}
