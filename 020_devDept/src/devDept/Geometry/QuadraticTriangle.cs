using System;

namespace devDept.Geometry
{
    /// <summary>A triangle with a node in the middle of each side: V4 on V1-V2, V5 on V2-V3 and V6 on V3-V1.</summary>
    [Serializable]
    public partial class QuadraticTriangle : IndexTriangle
    {
        public int V4 { get; set; }
        public int V5 { get; set; }
        public int V6 { get; set; }

        public QuadraticTriangle() { }

        public override bool Equals(IndexTriangle other)
            => base.Equals(other) && other is QuadraticTriangle q && V4 == q.V4 && V5 == q.V5 && V6 == q.V6;

        public override int GetHashCode() => base.GetHashCode();
    }
}
