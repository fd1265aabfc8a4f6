using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Serialization
{
    /// <summary>Serializable form of a <see cref="Brep.Vertex"/>: the point and the indices of its edges.</summary>
    [Serializable]
    public class BrepVertexSurrogate : Point2DSurrogate
    {
        public int[] Parents;

        public BrepVertexSurrogate(Brep.Vertex vertex) : base(vertex)
        {
            Parents = (int[])vertex.Parents?.Clone();
        }

        internal override Point3D ConvertToObject() => new Brep.Vertex(X, Y, Z) { Parents = (int[])Parents?.Clone() };
    }
}
