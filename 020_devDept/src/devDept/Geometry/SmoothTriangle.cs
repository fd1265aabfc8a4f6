/*
 * Adds three normal indices N1 to N3, one per corner, to an index triangle; the six-argument
 * constructor sets them after the base takes the vertex indices.
 */
using System;

namespace devDept.Geometry
{
    /// <summary>A triangle whose corners also index a normal each.</summary>
    [Serializable]
    public partial class SmoothTriangle : IndexTriangle, ITriangleSupportsNormals
    {
        public int N1 { get; set; }
        public int N2 { get; set; }
        public int N3 { get; set; }

        public SmoothTriangle() { }

        public SmoothTriangle(int v1, int v2, int v3, int n1, int n2, int n3) : base(v1, v2, v3)
        {
            N1 = n1;
            N2 = n2;
            N3 = n3;
        }

        public override bool Equals(IndexTriangle other)
            => base.Equals(other) && other is SmoothTriangle s && N1 == s.N1 && N2 == s.N2 && N3 == s.N3;

        /// <summary>
        /// Reusing the base hash agrees with Equals, which requires base equality before comparing
        /// normals.
        /// </summary>
        public override int GetHashCode() => base.GetHashCode();
    }
}
