// Stand-in for the ColorMine colour-space library (not served by any registry): the members that
// NestingPrototype's and MySketcher's ColorGenerator call, Lab -> RGB with the CIE formulas.
using System;

namespace ColorMine.ColorSpaces
{
    public abstract class ColorSpace
    {
        public abstract Rgb ToRgb();

        /// <summary>Converts this colour to another space (only RGB is needed by the callers).</summary>
        public T To<T>() where T : ColorSpace, new()
        {
            if (ToRgb() is T result)
                return result;
            throw new NotSupportedException("Conversion to " + typeof(T).Name + " is not available.");
        }
    }

    /// <summary>sRGB with channels 0..255.</summary>
    public class Rgb : ColorSpace
    {
        public double R { get; set; }
        public double G { get; set; }
        public double B { get; set; }

        public override Rgb ToRgb() => new Rgb { R = R, G = G, B = B };
    }

    /// <summary>CIE L*a*b* under the D65 white point (L 0..100).</summary>
    public class Lab : ColorSpace
    {
        public double L { get; set; }
        public double A { get; set; }
        public double B { get; set; }

        // D65 reference white, Y normalised to 100.
        private const double WhiteX = 95.047, WhiteY = 100.0, WhiteZ = 108.883;
        private const double Epsilon = 216.0 / 24389.0, Kappa = 24389.0 / 27.0;

        public override Rgb ToRgb()
        {
            // Lab -> XYZ
            double fy = (L + 16.0) / 116.0;
            double fx = fy + A / 500.0;
            double fz = fy - B / 200.0;
            double xr = fx * fx * fx > Epsilon ? fx * fx * fx : (116.0 * fx - 16.0) / Kappa;
            double yr = L > Kappa * Epsilon ? fy * fy * fy : L / Kappa;
            double zr = fz * fz * fz > Epsilon ? fz * fz * fz : (116.0 * fz - 16.0) / Kappa;
            double x = xr * WhiteX / 100.0, y = yr * WhiteY / 100.0, z = zr * WhiteZ / 100.0;

            // XYZ -> linear sRGB -> companded sRGB; colours outside the gamut are clamped to 0..255.
            return new Rgb
            {
                R = Channel(3.2404542 * x - 1.5371385 * y - 0.4985314 * z),
                G = Channel(-0.9692660 * x + 1.8760108 * y + 0.0415560 * z),
                B = Channel(0.0556434 * x - 0.2040259 * y + 1.0572252 * z),
            };
        }

        private static double Channel(double linear)
        {
            double c = linear > 0.0031308 ? 1.055 * Math.Pow(linear, 1.0 / 2.4) - 0.055 : 12.92 * linear;
            return Math.Max(0.0, Math.Min(255.0, c * 255.0));
        }
    }
}
