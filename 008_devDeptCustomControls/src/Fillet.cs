/*
 * Edge feature that inherits all behavior from FeatureOnEdge, setting only an aquamarine color and
 * the "Fillet" element name.
 */
using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls
{
    /// <summary>Fillet feature on a Brep edge.</summary>
    public partial class Fillet<T> : FeatureOnEdge<T> where T : Entity
    {
        protected override System.Drawing.Color VisualRepresentationColor => Color.Aquamarine;
        protected override string ElementName => "Fillet";

        /// <summary>
        /// Feature.FromXmlElement needs this parameterless constructor to create an instance
        /// through Activator.CreateInstance.
        /// </summary>
        public Fillet() { }
        public Fillet(FeatureBase prev, int edgeIndex, int[] edgeParents, double radius) : base(prev, edgeIndex, edgeParents, radius) { }
    }
}
