using System.Drawing;

using System;
using ColorMine.ColorSpaces;

namespace MySketcher
{
    public class ColorGenerator
    {
        public static System.Drawing.Color[] GenerateDistinctColors(int count)
        {
            System.Drawing.Color[] colors = new System.Drawing.Color[count];
            // Fixed seed gives the same sequence every call, so index i always maps to the same
            // colour.
            Random random = new Random(0); // Seed for reproducibility

            for (int i = 0; i < count; i++)
            {
                // Generate a random color in the CIE L*a*b* color space
                double l = random.NextDouble() * 100; // L* value ranges from 0-100
                // Many Lab points fall outside sRGB, so converted channels may need to stay within
                // 0 to 255 for FromArgb.
                double a = random.NextDouble() * 200 - 100; // a* value ranges from -100 to 100
                double b = random.NextDouble() * 200 - 100; // b* value ranges from -100 to 100
                var color = new Lab() { L = l, A = a, B = b };

                // Convert Lab to RGB color space
                var rgb = color.To<Rgb>();

                // Convert RGB to System.Drawing.Color
                colors[i] = System.Drawing.Color.FromArgb((int)rgb.R, (int)rgb.G, (int)rgb.B);
            }

            return colors;
        }
    }
}
