/*
 * Edge feature that takes all its edge, radius, display and XML handling from FeatureOnEdge,
 * adding only a purple color.
 */
using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls
{
    /// <summary>Chamfer feature on a Brep edge.</summary>
    public partial class Chamfer<T> : FeatureOnEdge<T> where T : Entity
    {
        protected override System.Drawing.Color VisualRepresentationColor => Color.Purple;
        /// <summary>
        /// Feature.FromXmlElement picks the class whose name matches the XML element.
        /// </summary>
        protected override string ElementName => "Chamfer";

        // empty constructor
        public Chamfer() { }

        public Chamfer(FeatureBase prev, int edgeIndex, int[] edgeParents, double radius) : base(prev, edgeIndex, edgeParents, radius) { }
    }
}
