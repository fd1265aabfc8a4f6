using System.Globalization;

namespace devDept.Geometry
{
    /// <summary>
    /// The tolerance and number reading the STEP, IGES and solid-model readers use.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>The distance under which two points of a model read from a file are one.</summary>
        public static double LinearTolerance = 1e-6;

        /// <summary>Reads a number written with a period as decimal separator; false when the text is no number.</summary>
        public static bool DoubleTryParse(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
    }
}
