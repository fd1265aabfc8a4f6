using System;
using devDept.Geometry;

namespace devDept.Serialization
{
    /// <summary>The saved form of a triangle of a mesh: its vertex indices.</summary>
    [Serializable]
    public class IndexLineSurrogate
    {
        public int V1;
        public int V2;
        public int V3;

        public IndexLineSurrogate(IndexTriangle obj)
        {
            V1 = obj.V1;
            V2 = obj.V2;
            V3 = obj.V3;
        }
    }
}
