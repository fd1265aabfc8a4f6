/*
 * Defines the eight-node brick: both constructors store the node indices and list its six faces by
 * local node number.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Fem
{
    /// <summary>8-noded brick: a quadrilateral (nodes 0 to 3, counterclockwise seen from the other end) and its opposite (4 to 7).</summary>
    [Serializable]
    public partial class Hexa8 : Element
    {
        public Hexa8(int n1, int n2, int n3, int n4, int n5, int n6, int n7, int n8, Material mat)
            : this(new[] { n1, n2, n3, n4, n5, n6, n7, n8 }, mat)
        {
        }

        public Hexa8(IEnumerable<int> nodeIndices, Material mat) : base(8, mat)
        {
            Connection = nodeIndices.ToArray();
            // The first quadrilateral runs backwards (0, 3, 2, 1) and each side face joins
            // matching edges, so with the summary's node order every face winds counterclockwise
            // seen from outside.
            elFaces = new Face[] { new Face(new byte[] { 0, 3, 2, 1 }), new Face(new byte[] { 4, 5, 6, 7 }), new Face(new byte[] { 0, 1, 5, 4 }), new Face(new byte[] { 1, 2, 6, 5 }), new Face(new byte[] { 2, 3, 7, 6 }), new Face(new byte[] { 3, 0, 4, 7 }) };
        }

        protected Hexa8(Hexa8 another) : base(another)
        {
        }

        public override object Clone() => new Hexa8(this);
    }
}
