/*
 * Adds three texture-coordinate indices, T1 to T3, to a smooth triangle, one per corner in corner
 * order.
 */
using System;

namespace devDept.Geometry
{
    /// <summary>A smooth triangle whose corners also index a texture coordinate each.</summary>
    [Serializable]
    public partial class RichSmoothTriangle : SmoothTriangle, ITriangleSupportsTextureCoords
    {
        public int T1 { get; set; }
        public int T2 { get; set; }
        public int T3 { get; set; }

        public RichSmoothTriangle() { }

        public RichSmoothTriangle(int v1, int v2, int v3, int n1, int n2, int n3, int t1, int t2, int t3) : base(v1, v2, v3, n1, n2, n3)
        {
            T1 = t1;
            T2 = t2;
            T3 = t3;
        }

        /// <summary>
        /// Two triangles are equal only when the base test passes, the other is also a
        /// RichSmoothTriangle, and all three texture indices match.
        /// </summary>
        public override bool Equals(IndexTriangle other)
            => base.Equals(other) && other is RichSmoothTriangle r && T1 == r.T1 && T2 == r.T2 && T3 == r.T3;

        /// <summary>
        /// Leaving the texture indices out of the hash is consistent, because equal triangles
        /// already pass the base test.
        /// </summary>
        public override int GetHashCode() => base.GetHashCode();
    }
}
