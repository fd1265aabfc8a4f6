using System;

namespace devDept.Geometry
{
    /// <summary>A segment given by the indices of its two vertices in a vertex array.</summary>
    [Serializable]
    public partial class IndexLine : ICloneable
    {
        public int V1 { get; set; }
        public int V2 { get; set; }

        public IndexLine() { }

        public IndexLine(int v1, int v2)
        {
            V1 = v1;
            V2 = v2;
        }

        public object Clone() => MemberwiseClone();

        public override string ToString() => V1 + ", " + V2;
    }
}
