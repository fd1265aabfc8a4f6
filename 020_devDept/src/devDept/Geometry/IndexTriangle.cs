using System;

namespace devDept.Geometry
{
    /// <summary>
    /// A triangle given by the indices of its three vertices in a vertex array.
    /// Two triangles are equal when they have the same type and the same indices.
    /// </summary>
    [Serializable]
    public partial class IndexTriangle : ICloneable, IEquatable<IndexTriangle>
    {
        public int V1 { get; set; }
        public int V2 { get; set; }
        public int V3 { get; set; }

        public IndexTriangle() { }

        public IndexTriangle(int v1, int v2, int v3)
        {
            V1 = v1;
            V2 = v2;
            V3 = v3;
        }

        public virtual object Clone() => MemberwiseClone();

        /// <summary>The three vertex indices.</summary>
        public int[] ToArray() => new[] { V1, V2, V3 };

        /// <summary>Replaces every use of vertex index <paramref name="oldIndex"/> by <paramref name="newIndex"/>.</summary>
        public void ReplaceVertexIndex(int oldIndex, int newIndex)
        {
            if (V1 == oldIndex) V1 = newIndex;
            if (V2 == oldIndex) V2 = newIndex;
            if (V3 == oldIndex) V3 = newIndex;
        }

        /// <summary>The vertex index that is neither <paramref name="a"/> nor <paramref name="b"/>, -1 when the edge a-b is not in this triangle.</summary>
        public int GetThirdVertex(int a, int b)
        {
            if ((V1 == a && V2 == b) || (V1 == b && V2 == a)) return V3;
            if ((V2 == a && V3 == b) || (V2 == b && V3 == a)) return V1;
            if ((V3 == a && V1 == b) || (V3 == b && V1 == a)) return V2;
            return -1;
        }

        public virtual bool Equals(IndexTriangle other)
            => other is not null && GetType() == other.GetType() && V1 == other.V1 && V2 == other.V2 && V3 == other.V3;

        public override bool Equals(object obj) => Equals(obj as IndexTriangle);

        public override int GetHashCode() => V1 ^ (V2 * 397) ^ (V3 * 7919);

        public static bool operator ==(IndexTriangle a, IndexTriangle b) => a is null ? b is null : a.Equals(b);

        public static bool operator !=(IndexTriangle a, IndexTriangle b) => !(a == b);

        public override string ToString() => V1 + ", " + V2 + ", " + V3;
    }
}
