/*
 * Defines the six-node wedge: both constructors store the node indices and list its two triangular
 * and three quadrilateral faces by local node number.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Fem
{
    /// <summary>6-noded wedge: a triangle (nodes 0 to 2, counterclockwise seen from the other end) and its opposite (3 to 5).</summary>
    [Serializable]
    public partial class Penta6 : Element
    {
        public Penta6(int n1, int n2, int n3, int n4, int n5, int n6, Material mat)
            : this(new[] { n1, n2, n3, n4, n5, n6 }, mat)
        {
        }

        public Penta6(IEnumerable<int> nodeIndices, Material mat) : base(6, mat)
        {
            Connection = nodeIndices.ToArray();
            // The first triangle runs backwards (0, 2, 1) and each side face joins matching edges,
            // so every face winds the same way seen from outside.
            elFaces = new Face[] { new Face(new byte[] { 0, 2, 1 }), new Face(new byte[] { 3, 4, 5 }), new Face(new byte[] { 0, 1, 4, 3 }), new Face(new byte[] { 1, 2, 5, 4 }), new Face(new byte[] { 2, 0, 3, 5 }) };
        }

        protected Penta6(Penta6 another) : base(another)
        {
        }

        public override object Clone() => new Penta6(this);
    }
}
