/*
 * Adds its own colour, as red, green and blue bytes, to a smooth triangle.
 */
using System;

namespace devDept.Geometry
{
    /// <summary>A smooth triangle with its own color.</summary>
    [Serializable]
    public partial class ColorSmoothTriangle : SmoothTriangle, ITriangleSupportsColor
    {
        /// <summary>
        /// Each channel is a byte, so it ranges from 0 to 255.
        /// </summary>
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public ColorSmoothTriangle() { }

        /// <summary>
        /// v1 to v3 index the vertices and n1 to n3 the normals.
        /// </summary>
        public ColorSmoothTriangle(int v1, int v2, int v3, int n1, int n2, int n3) : base(v1, v2, v3, n1, n2, n3) { }
    }
}
