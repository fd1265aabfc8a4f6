/*
 * Adds its own colour, as red, green and blue bytes, to a flat triangle.
 */
using System;

namespace devDept.Geometry
{
    /// <summary>A flat triangle with its own color.</summary>
    [Serializable]
    public partial class ColorTriangle : IndexTriangle, ITriangleSupportsColor
    {
        /// <summary>
        /// Each channel is a byte, so it ranges from 0 to 255.
        /// </summary>
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public ColorTriangle() { }

        public ColorTriangle(int v1, int v2, int v3) : base(v1, v2, v3) { }
    }
}
