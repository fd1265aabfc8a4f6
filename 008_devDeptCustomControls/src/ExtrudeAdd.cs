using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Provides the elements required to add (union) the extrusion of a sketch to a body.
    /// </summary>
    public class ExtrudeAdd<T> : ExtrudeBoolean<T> where T : Entity
    {
        /// <summary>
        /// Saved under this element name; the preview uses green for an added volume.
        /// </summary>
        protected override string ElementName => "ExtrudeAdd";

        protected override Color VisualRepresentationColor => Color.Green;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtrudeAdd{T}"/> class.
        /// </summary>
        public ExtrudeAdd()
        {
        }

        /// <summary>
        /// Adds an extrude a sketch with given end amounts on both sides.
        /// </summary>
        /// <param name="previous">Feature where the addition takes place.</param>
        /// <param name="sketchEntity">Source sketch entity.</param>
        /// <param name="amount">End amounts with negative indicating opposite to normal direction.</param>
        /// <param name="preprocessAmount">Converts subtractions into an equivalent addition as much as possible.</param>
        public ExtrudeAdd(FeatureBase previous, SketchEntity sketchEntity, Interval amount, bool preprocessAmount = false) : base(previous, sketchEntity, amount, preprocessAmount)
        {
        }

        /// <summary>
        /// Fails, without throwing, when the parent body is not a Brep; ActualAmount uses the base
        /// mirroring rule.
        /// </summary>
        protected override bool ExtrusionMethod(T parentBody)
        {
            // With preprocessing on, Amount [-2, 5] becomes [2, 5] through the base
            // ActualAmountInternal.
            return parentBody is Brep body && body.ExtrudeAdd(SketchEntity, ActualAmount);
        }
    }
}
