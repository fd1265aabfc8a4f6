using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Fem
{
    /// <summary>10-noded tetrahedron: the base alternates corners and midside nodes (0 to 5), then the midside nodes towards the apex (6 to 8) and the apex (9).</summary>
    [Serializable]
    public partial class Tetra10 : Element
    {
        public Tetra10(int n1, int n2, int n3, int n4, int n5, int n6, int n7, int n8, int n9, int n10, Material mat)
            : this(new[] { n1, n2, n3, n4, n5, n6, n7, n8, n9, n10 }, mat)
        {
        }

        public Tetra10(IEnumerable<int> nodeIndices, Material mat) : base(10, mat)
        {
            Connection = nodeIndices.ToArray();
            elFaces = new Face[] { new Face(new byte[] { 0, 4, 2 }), new Face(new byte[] { 0, 2, 9 }), new Face(new byte[] { 2, 4, 9 }), new Face(new byte[] { 4, 0, 9 }) };
        }

        protected Tetra10(Tetra10 another) : base(another)
        {
        }

        public override object Clone() => new Tetra10(this);
    }
}
