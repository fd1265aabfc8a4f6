using System.Collections.Generic;
using FendeVio.Core;

namespace FendeVio.Models
{
    /// <summary>An error found while generating an elevation's metadata; the engine copies it into the job's error list.</summary>
    public class MetadataError
    {
        public MetadataError(string elevationId, string code, ErrorSeverity severity, string distinction, object[] data)
        {
            ElevationId = elevationId;
            Code = code;
            Severity = severity;
            Distinction = distinction;
            Data = data ?? new object[0];
        }

        public string ElevationId { get; }
        public string Code { get; }
        public ErrorSeverity Severity { get; }
        public string Distinction { get; }
        /// <summary>The values shown in the error's message.</summary>
        public object[] Data { get; }
    }

    /// <summary>An event reported to the client log (not shown to the user).</summary>
    public class ClientEventLog
    {
        public string EventName { get; set; }
        public string Message { get; set; }
        public Dictionary<string, string> Data { get; set; } = new Dictionary<string, string>();
    }

    /// <summary>Base of the models stored as documents.</summary>
    public abstract class MongoModel
    {
    }

    /// <summary>Fractions of an inch as text and rounding to a fraction.</summary>
    public static class Fract
    {
        /// <summary>
        /// Writes a value as a whole number and a reduced fraction of the given denominator, e.g.
        /// 5.5 at 16 gives "5 1/2"; with <paramref name="inchMark"/> an inch mark follows.
        /// </summary>
        public static string MakeFraction(double value, bool inchMark, short denominator)
        {
            if (denominator < 1) denominator = 1;
            bool negative = value < 0;
            long units = (long)System.Math.Round(System.Math.Abs(value) * denominator, System.MidpointRounding.AwayFromZero);
            long whole = units / denominator;
            long numerator = units % denominator;
            long den = denominator;
            while (numerator != 0 && numerator % 2 == 0 && den % 2 == 0)
            {
                numerator /= 2;
                den /= 2;
            }
            string text = numerator == 0 ? whole.ToString()
                : whole == 0 ? $"{numerator}/{den}"
                : $"{whole} {numerator}/{den}";
            if (negative && units != 0) text = "-" + text;
            return inchMark ? text + "\"" : text;
        }

        /// <summary>Rounds down to the elevation precision (1: tenths, 0: whole, -1 to -6: halves to 64ths).</summary>
        public static double RoundDownToPrecision(double value, int precision)
        {
            return Core.Util.MathEx.RoundDownToPrecision(value, precision);
        }
    }

    /// <summary>The handlers of the low-level 3D model that a horizontal merge may call on; merges do not use them yet.</summary>
    public sealed class Call3DmodToLowLevelHandlers
    {
    }
}
