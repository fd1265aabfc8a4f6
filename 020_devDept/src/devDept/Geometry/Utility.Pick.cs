using System.Collections.Generic;
using System.Drawing;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// The indices of the items drawn in a box of a picked bitmap (rows of stride bytes, bytesPerPixel bytes
        /// a pixel, blue, green, red first), each once: every one the box shows, or, for the first only, the one
        /// most pixels show.
        /// </summary>
        public static int[] GetEntityIndicesFromBmp(Rectangle box, bool firstOnly, byte[] bits, int bytesPerPixel, int stride)
        {
            var counts = new Dictionary<int, int>();
            var found = new List<int>();
            if (bits == null || bytesPerPixel < 3)
                return found.ToArray();
            for (int y = box.Top; y < box.Bottom; y++)
            {
                for (int x = box.Left; x < box.Right; x++)
                {
                    int at = y * stride + x * bytesPerPixel;
                    if (at < 0 || at + 2 >= bits.Length)
                        continue;
                    int code = bits[at + 2] | bits[at + 1] << 8 | bits[at] << 16;
                    if (code == 0)
                        continue;
                    if (!counts.TryGetValue(code - 1, out int count))
                        found.Add(code - 1);
                    counts[code - 1] = count + 1;
                }
            }
            if (!firstOnly || found.Count == 0)
                return found.ToArray();
            int best = found[0];
            foreach (int index in found)
                if (counts[index] > counts[best])
                    best = index;
            return new[] { best };
        }

        /// <summary>A pixel of the last frame drawn: the renderer keeps no frame here, so none (empty).</summary>
        public static Color GetPixel(int x, int y) => Color.Empty;
    }
}
