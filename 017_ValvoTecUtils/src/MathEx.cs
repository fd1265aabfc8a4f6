/*
 * Rounding helpers for binary fractions of a unit, plus truncation toward zero, a tolerance
 * comparison and splitting integers into consecutive runs. Most rounding methods return 0 directly
 * for zero input, then scale by a power of two, round and scale back.
 */
namespace ValvoTec.Utils;

public static class MathEx
{
    public static double RoundToPrecision(double value, int precision)
    {
        if (value is 0)
            return 0;

        // Uses Math.Round's default to-even midpoint rule, unlike the away-from-zero rule below,
        // so 2.5 gives 2.
        if (precision is 0)
            return Math.Round(value);

        // The sign of precision is ignored. For -5 or 5 the scale is 32, so 2.3 becomes
        // round(73.6) = 74 and 74/32 = 2.3125.
        var multyDigitsConstant = Math.Abs(Math.Pow(2, Math.Abs(precision)));

        return Math.Round(value * multyDigitsConstant, MidpointRounding.AwayFromZero) / multyDigitsConstant;
    }

    public static int Truncate(double value)
    {
        // 2.7 gives 2, and -2.7 gives -2.
        return value >= 0 ? (int)Math.Floor(value) : (int)Math.Ceiling(value);
    }

    public static double RoundDownToPrecision(double value, int precision)
    {
        if (value is 0)
            return 0;

        // Any precision outside -6..0 falls back to -4, sixteenths. Floor goes toward negative
        // infinity: -1.1 at -2 gives floor(-4.4)/4 = -1.25.
        if (precision < -6 || precision > 0)
            precision = -4;

        return precision switch
        {
            0 => Math.Floor(value),
            -1 => Math.Floor(value * 2) / 2,
            -2 => Math.Floor(value * 4) / 4,
            -3 => Math.Floor(value * 8) / 8,
            -4 => Math.Floor(value * 16) / 16,
            -5 => Math.Floor(value * 32) / 32,
            -6 => Math.Floor(value * 64) / 64,
            _ => throw new InvalidOperationException("Invalid precision value passed to Round32nd()")
        };
    }

    public static double RoundTo32nd(double value)
    {
        if (value is 0)
            return 0;

        return Math.Round(value * 32, MidpointRounding.AwayFromZero) / 32;
    }

    public static double RoundTo64th(double value)
    {
        if (value is 0)
            return 0;

        return Math.Round(value * 64, MidpointRounding.AwayFromZero) / 64;
    }

    /// <summary>
    /// Used to compare a 64th output against a 4 digits rounded input for example.
    /// </summary>
    public static bool AreApproximatelySame(double a, double b)
    {
        // The tolerance is half a 32nd, 1/64, and the test is strict, so a gap of exactly 1/64 is
        // not the same.
        return Math.Abs(a - b) < 0.5 / 32;
    }

    public static IEnumerable<IEnumerable<int>> GroupConsecutiveNumbers(int[] numbers)
    {
        List<List<int>> result = [];
        List<int> group = [];

        for (var i = 0; i < numbers.Length; i++)
        {
            group.Add(numbers[i]);

            // A run closes at the last element or when the next number is not exactly one more.
            // [1,2,3,5,7,8] yields [1,2,3], [5], [7,8], and [2,2] yields [2], [2].
            if (i + 1 == numbers.Length || numbers[i + 1] != numbers[i] + 1)
            {
                result.Add(group);
                group = [];
            }
        }

        return result;
    }
}
