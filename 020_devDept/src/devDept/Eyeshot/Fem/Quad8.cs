/*
 * Defines the eight-node plane quadrilateral: both constructors store the node indices, one face
 * holding all eight nodes in order and four edges of three nodes each.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Fem
{
    /// <summary>8-noded quadrilateral plane element: corners and midside nodes alternate (corner, midside, corner, ...).</summary>
    [Serializable]
    public partial class Quad8 : Element2D
    {
        public Quad8(int n1, int n2, int n3, int n4, int n5, int n6, int n7, int n8, Material mat)
            : this(new[] { n1, n2, n3, n4, n5, n6, n7, n8 }, mat)
        {
        }

        public Quad8(IEnumerable<int> nodeIndices, Material mat) : base(8, mat)
        {
            Connection = nodeIndices.ToArray();
            elFaces = new Face[] { new Face(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7 }) };
            // Each edge is corner, midside, corner; the last wraps from node 6 through 7 back to
            // corner 0.
            elEdges = new Edge[] { new Edge(new byte[] { 0, 1, 2 }), new Edge(new byte[] { 2, 3, 4 }), new Edge(new byte[] { 4, 5, 6 }), new Edge(new byte[] { 6, 7, 0 }) };
        }

        protected Quad8(Quad8 another) : base(another)
        {
        }

        public override object Clone() => new Quad8(this);
    }
}
