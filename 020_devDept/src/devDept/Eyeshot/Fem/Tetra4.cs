/*
 * Builds a four-noded tetrahedral element from its node indices and material, storing its
 * connectivity and its four triangular faces; Clone goes through the protected copy constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Fem
{
    /// <summary>4-noded tetrahedron: the first three nodes make the base, counterclockwise seen from the fourth.</summary>
    [Serializable]
    public partial class Tetra4 : Element
    {
        public Tetra4(int n1, int n2, int n3, int n4, Material mat)
            : this(new[] { n1, n2, n3, n4 }, mat)
        {
        }

        public Tetra4(IEnumerable<int> nodeIndices, Material mat) : base(4, mat)
        {
            // The caller must pass four indices in the node order above; they are stored as given.
            Connection = nodeIndices.ToArray();
            // Each face leaves out one node; the base, without node 3, is listed 0, 2, 1, the
            // reverse of its order seen from node 3.
            elFaces = new Face[] { new Face(new byte[] { 0, 2, 1 }), new Face(new byte[] { 0, 1, 3 }), new Face(new byte[] { 1, 2, 3 }), new Face(new byte[] { 2, 0, 3 }) };
        }

        protected Tetra4(Tetra4 another) : base(another)
        {
        }

        public override object Clone() => new Tetra4(this);
    }
}
