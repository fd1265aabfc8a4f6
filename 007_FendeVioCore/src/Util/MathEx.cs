namespace FendeVio.Core.Util;

public static class MathEx {
    public const double GeometryTolerance = 1d / 64;
    /// <summary>Six and eight inches: the reach around an entrance's edges within which members count as part of it.</summary>
    public const double INCH_06 = 6d;
    public const double INCH_08 = 8d;
    /// <summary>A precision of four decimal places (see <see cref="RoundToPrecision"/>).</summary>
    public const int FOUR_PRECISION = 4;

    /// <summary>
    ///     This method rounds a number to the target precision. If the target precision is 0 then
    ///     the number is rounded to a whole number, away from zero. For metric values the number is rounded
    ///     to that many decimal places. For imperial values the number is rounded to the nearest
    ///     1/2^|precision|, e.g. a precision of -5 rounds to 32nds.
    /// </summary>
    /// <param name="value">The number to be rounded.</param>
    /// <param name="precision">The target precision to round to.</param>
    /// <param name="isMetric">Specifies whether it is metric or imperial precision.</param>
    /// <returns>
    ///     The rounded number.
    ///     Example: if you were to pass in a number like 49.6 with a target precision of 0, you would get 50.
    /// </returns>
    public static double RoundToPrecision(double value, int precision = FOUR_PRECISION, bool isMetric = false) {
        // Zero returns early on every branch, so it never passes through the scaling arithmetic.
        if (value == 0)
            return 0;
        if (precision == 0)
            return Math.Round(value, MidpointRounding.AwayFromZero);
        // For metric, precision counts decimal places, so 2 rounds 12.345 to 12.35 with midpoints
        // going away from zero.
        if (isMetric)
            return Math.Round(value, precision, MidpointRounding.AwayFromZero);

        // Imperial precision is zero or negative, so 2^|precision| gives the step count per inch.
        // For example, -5 gives 32, so 1.27 becomes round(40.64)/32 = 41/32 = 1.28125.
        var power = Math.Abs(Math.Pow(2, Math.Abs(precision))); // precision is negative
        return Math.Round(value * power, MidpointRounding.AwayFromZero) / power;
    }

    /// <summary>
    ///     Truncates an input value based on whether the value is positive or negative. Used for dimension values such as
    ///     height and width in inches and metric units.
    /// </summary>
    /// <param name="value"> Dimension value to be truncated.</param>
    /// <returns> Truncated dimension value. </returns>
    public static int Truncate(double value) {
        // Both branches move toward zero, so -3.7 gives -3 and 3.7 gives 3. Values outside the int
        // range do not fit the cast.
        return value >= 0 ? (int)Math.Floor(value) : (int)Math.Ceiling(value);
    }

    /// <summary>
    ///     Rounds down to the closet value of precision. There is imperial and metric handling.
    /// </summary>
    /// <param name="value">Value to round down</param>
    /// <param name="precision">Valid values: 1 to  -6</param>
    /// <returns>The value to round down.</returns>
    public static double RoundDownToPrecision(double value, int precision) {
        // Store values since metric comes in as 10ths to get higher precision
        // Valid Values are 1 to -6
        if (precision is < -6 or > 1) throw new ArgumentException("precision");
        if (value == 0)
            return 0;
        // Floor always moves toward negative infinity, so negative values round away from zero.
        // For example, -1.3 at precision 0 gives -2.
        if (precision == 0) return Math.Floor(value);
        // Precision 1 is the metric tenths case. For example, 12.37 gives floor(123.7)/10 = 12.3.
        if (precision == 1) return Math.Floor(value * 10) / 10d;

        // Each case is 1/2^n of an inch. For example, -3 gives eighths, so 1.3 becomes
        // floor(10.4)/8 = 1.25. The default arm cannot be reached after the range check above.
        return precision switch {
            -1 => Math.Floor(value * 2) / 2,
            -2 => Math.Floor(value * 4) / 4,
            -3 => Math.Floor(value * 8) / 8,
            -4 => Math.Floor(value * 16) / 16,
            -5 => Math.Floor(value * 32) / 32,
            -6 => Math.Floor(value * 64) / 64,
            _ => throw new InvalidOperationException("Invalid precision value passed to Round32nd()")
        };
    }

    /// <summary>
    ///     Rounds a number to the nearest thirty-second. Rounds away from zero when in the middle of thirty-second fractions.
    /// </summary>
    /// <remarks>For metric numbers, it rounds to the nearest whole number.</remarks>
    /// <param name="value">The number to round.</param>
    /// <param name="isMetric">True if the value is in metric.</param>
    /// <returns>A number that was rounded.</returns>
    public static double RoundTo32nd(double value, bool isMetric) {
        if (value == 0)
            return 0;

        if (isMetric)
            return Math.Round(value, MidpointRounding.AwayFromZero);

        // For example, 0.1 becomes round(3.2)/32 = 3/32 = 0.09375.
        return Math.Round(value * 32, MidpointRounding.AwayFromZero) / 32;
    }

    /// <summary>
    ///     Rounds a number to the nearest sixty-fourth. Rounds away from zero when between fractions.
    /// </summary>
    /// <remarks>For metric numbers, it rounds to the nearest tenth, as that is the most accurate precision available.</remarks>
    /// <param name="value">The number to round.</param>
    /// <param name="isMetric">True if the value is in metric.</param>
    /// <returns>A number that was rounded.</returns>
    public static double RoundTo64th(double value, bool isMetric) {
        if (value == 0)
            return 0;

        // Metric goes to tenths here, while RoundTo32nd rounds metric to whole units.
        if (isMetric)
            return Math.Round(value, 1, MidpointRounding.AwayFromZero);

        return Math.Round(value * 64, MidpointRounding.AwayFromZero) / 64;
    }

    /// <summary>
    ///     Determines whether two decimal numbers are approximately the same in the context
    ///     of measurements that use 32nd increments.
    /// </summary>
    /// <param name="a">The first decimal number to compare.</param>
    /// <param name="b">The second decimal number to compare.</param>
    /// <returns>
    ///     Returns true if the absolute difference between the two numbers is less than 1/64th, otherwise returns false.
    /// </returns>
    public static bool AreApproximatelySame(double a, double b) {
        // The comparison is strict, so values exactly 1/64 apart are not treated as the same. The
        // tolerance is half of a 32nd step.
        return (Math.Abs(a - b) < GeometryTolerance);
    }

    /// <summary>
    ///     Determines whether two decimal numbers are within a sixteenth
    ///     of measurements that use 16th increments.
    /// </summary>
    /// <param name="a">The first decimal number to compare.</param>
    /// <param name="b">The second decimal number to compare.</param>
    /// <returns>
    ///     Returns true if the absolute difference between the two numbers is less than 1/16th, otherwise returns false.
    /// </returns>
    public static bool AreWithinASixteenth(double a, double b) {
        // 0.0625 is 1/16. The comparison is strict.
        return (Math.Abs(a - b) < .0625);
    }

    /// <summary>
    ///     Group an array of integers by consecutive subsets.
    ///     E.g. 1, 2, 3, 5, 11, 12 => (1, 2, 3), (5), (11, 12)
    /// </summary>
    /// <param name="numbers">An array of integers.</param>
    /// <returns>The numbers grouped by consecutive subsets.</returns>
    public static IEnumerable<IEnumerable<int>> GroupConsecutiveNumbers(int[] numbers) {
        var groups = new List<List<int>>();
        var currentGroup = new List<int>();
        for (var i = 0; i < numbers.Length; i++) {
            currentGroup.Add(numbers[i]);
            // A group closes at the end of the array or whenever the next number is not exactly
            // one more. Input is not sorted first, so 3, 2 gives (3), (2). A duplicate also starts
            // a new group. An empty array gives no groups.
            if (i + 1 == numbers.Length || numbers[i + 1] != numbers[i] + 1) {
                groups.Add(currentGroup);
                currentGroup = [];
            }
        }
        return groups;
    }
}

/// <summary>The <see cref="MathEx"/> rounding and comparisons in extension form, e.g. <c>x.AreApproximatelySame(y)</c>.</summary>
public static class MathExExtensions {
    public static bool AreApproximatelySame(this double a, double b) => MathEx.AreApproximatelySame(a, b);
    public static bool AreWithinASixteenth(this double a, double b) => MathEx.AreWithinASixteenth(a, b);
    public static double RoundTo32nd(this double value, bool isMetric) => MathEx.RoundTo32nd(value, isMetric);
    public static double RoundTo64th(this double value, bool isMetric) => MathEx.RoundTo64th(value, isMetric);
    public static double RoundDownToPrecision(this double value, int precision) => MathEx.RoundDownToPrecision(value, precision);
}
