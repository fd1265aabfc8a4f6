using System.Text;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>Refits the edge curves to the vertices, with no report kept.</summary>
        internal void RefitEdgeCurves() => RefitEdgeCurves(new StringBuilder());
    }
}
