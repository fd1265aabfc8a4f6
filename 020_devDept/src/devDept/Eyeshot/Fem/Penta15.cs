using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Fem
{
    /// <summary>15-noded wedge: the first triangle alternates corners and midside nodes (0 to 5), then the midside nodes between the triangles (6 to 8), then the opposite triangle (9 to 14).</summary>
    [Serializable]
    public partial class Penta15 : Element
    {
        public Penta15(int n1, int n2, int n3, int n4, int n5, int n6, int n7, int n8, int n9, int n10, int n11, int n12, int n13, int n14, int n15, Material mat)
            : this(new[] { n1, n2, n3, n4, n5, n6, n7, n8, n9, n10, n11, n12, n13, n14, n15 }, mat)
        {
        }

        public Penta15(IEnumerable<int> nodeIndices, Material mat) : base(15, mat)
        {
            Connection = nodeIndices.ToArray();
            elFaces = new Face[] { new Face(new byte[] { 0, 4, 2 }), new Face(new byte[] { 9, 11, 13 }), new Face(new byte[] { 0, 2, 11, 9 }), new Face(new byte[] { 2, 4, 13, 11 }), new Face(new byte[] { 4, 0, 9, 13 }) };
        }

        protected Penta15(Penta15 another) : base(another)
        {
        }

        public override object Clone() => new Penta15(this);
    }
}
