using System;
using System.Linq;

namespace devDept.Eyeshot.Fem
{
    /// <summary>2-noded bar that takes only axial force.</summary>
    [Serializable]
    public partial class Truss : Element
    {
        public Truss(int nodeIndex1, int nodeIndex2, Material mat, double sectionArea) : base(2, mat)
        {
            Connection = new[] { nodeIndex1, nodeIndex2 };
            SectionArea = sectionArea;
        }

        protected Truss(Truss another) : base(another)
        {
            SectionArea = another.SectionArea;
        }

        /// <summary>The area of the bar's cross section.</summary>
        public double SectionArea { get; set; }

        public override object Clone() => new Truss(this);
    }
}
