/*
 * Builds random light colors by drawing CIE Lab values and converting them to RGB with ColorMine.
 */
using ColorMine.ColorSpaces;
using System.Drawing;

namespace NestingPrototype
{
    // Produce harmonic Lab colors 
    public class ColorGenerator
    {
        public static Color[] GenerateDistinctColors(int count)
        {
            var colors = new Color[count];
            Random random = new Random();

            for (int i = 0; i < count; i++)
            {
                // Lightness falls in 70–100 and a/b in −60–60; a count of zero returns an empty
                // array.
                double L = random.NextDouble() * 30 + 70;
                double a = random.NextDouble() * 120 - 60;
                double b = random.NextDouble() * 120 - 60;

                Rgb rgb = new Lab { L = L, A = a, B = b }.To<Rgb>();
                colors[i] = Color.FromArgb((int)rgb.R, (int)rgb.G, (int)rgb.B);
            }

            return colors;
        }
    }
}
