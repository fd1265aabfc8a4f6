/*
 * Adds three texture-coordinate indices, T1 to T3, to a flat index triangle.
 */
using System;

namespace devDept.Geometry
{
    /// <summary>A flat triangle whose corners also index a texture coordinate each.</summary>
    [Serializable]
    public partial class RichTriangle : IndexTriangle, ITriangleSupportsTextureCoords
    {
        public int T1 { get; set; }
        public int T2 { get; set; }
        public int T3 { get; set; }

        public RichTriangle() { }

        /// <summary>
        /// This constructor leaves T1 to T3 at 0.
        /// </summary>
        public RichTriangle(int v1, int v2, int v3) : base(v1, v2, v3) { }

        /// <summary>
        /// Two triangles are equal only when the base test passes and the texture indices match.
        /// </summary>
        public override bool Equals(IndexTriangle other)
            => base.Equals(other) && other is RichTriangle r && T1 == r.T1 && T2 == r.T2 && T3 == r.T3;

        public override int GetHashCode() => base.GetHashCode();
    }
}
