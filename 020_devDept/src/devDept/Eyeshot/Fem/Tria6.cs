/*
 * Builds a six-noded triangular plane element from its node indices and material: one face through
 * all six nodes and three edges, each running corner, midside node, corner.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Fem
{
    /// <summary>6-noded triangular plane element: corners and midside nodes alternate (corner, midside, corner, ...).</summary>
    [Serializable]
    public partial class Tria6 : Element2D
    {
        public Tria6(int n1, int n2, int n3, int n4, int n5, int n6, Material mat)
            : this(new[] { n1, n2, n3, n4, n5, n6 }, mat)
        {
        }

        public Tria6(IEnumerable<int> nodeIndices, Material mat) : base(6, mat)
        {
            // Six indices are expected, corners at even positions and midside nodes at odd ones.
            Connection = nodeIndices.ToArray();
            elFaces = new Face[] { new Face(new byte[] { 0, 1, 2, 3, 4, 5 }) };
            // Edge k runs from corner 2k through node 2k + 1 to the next corner, so the last one
            // wraps back to node 0.
            elEdges = new Edge[] { new Edge(new byte[] { 0, 1, 2 }), new Edge(new byte[] { 2, 3, 4 }), new Edge(new byte[] { 4, 5, 0 }) };
        }

        protected Tria6(Tria6 another) : base(another)
        {
        }

        public override object Clone() => new Tria6(this);
    }
}
