using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Fem
{
    /// <summary>20-noded brick: the first quadrilateral alternates corners and midside nodes (0 to 7), then the midside nodes between the quadrilaterals (8 to 11), then the opposite quadrilateral (12 to 19).</summary>
    [Serializable]
    public partial class Hexa20 : Element
    {
        public Hexa20(int n1, int n2, int n3, int n4, int n5, int n6, int n7, int n8, int n9, int n10, int n11, int n12, int n13, int n14, int n15, int n16, int n17, int n18, int n19, int n20, Material mat)
            : this(new[] { n1, n2, n3, n4, n5, n6, n7, n8, n9, n10, n11, n12, n13, n14, n15, n16, n17, n18, n19, n20 }, mat)
        {
        }

        public Hexa20(IEnumerable<int> nodeIndices, Material mat) : base(20, mat)
        {
            Connection = nodeIndices.ToArray();
            elFaces = new Face[] { new Face(new byte[] { 0, 6, 4, 2 }), new Face(new byte[] { 12, 14, 16, 18 }), new Face(new byte[] { 0, 2, 14, 12 }), new Face(new byte[] { 2, 4, 16, 14 }), new Face(new byte[] { 4, 6, 18, 16 }), new Face(new byte[] { 6, 0, 12, 18 }) };
        }

        protected Hexa20(Hexa20 another) : base(another)
        {
        }

        public override object Clone() => new Hexa20(this);
    }
}
