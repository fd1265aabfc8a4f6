using System;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Provides the elements required to remove the extrusion of a sketch from a body.
    /// </summary>
    public class ExtrudeRemove<T> : ExtrudeBoolean<T> where T : Entity
    {
        protected override string ElementName => "ExtrudeRemove";

        protected override Color VisualRepresentationColor => Color.Red;

        /// <summary>
        /// Mirrors the high end instead of the low end; Amount [-2, 5] becomes [-5, -2], and [0, 3]
        /// becomes [-3, 0].
        /// </summary>
        protected override Interval ActualAmountInternal
        {
            get
            {
                return new Interval(Math.Min(-Amount.High, Amount.Low), Math.Max(-Amount.High, Amount.Low));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtrudeRemove{T}"/> class.
        /// </summary>
        public ExtrudeRemove()
        {
        }

        /// <summary>
        /// Subtraction extrude a sketch with given end amounts on both sides.
        /// </summary>
        /// <param name="previous">Feature where the removal takes place.</param>
        /// <param name="sketchEntity">Source sketch entity.</param>
        /// <param name="amount">End amounts with negative indicating opposite to normal direction.</param>
        /// <param name="preprocessAmount">Converts subtractions into an equivalent addition as much as possible.</param>
        public ExtrudeRemove(FeatureBase previous, SketchEntity sketchEntity, Interval amount, bool preprocessAmount = false) : base(previous, sketchEntity, amount, preprocessAmount)
        {
        }

        /// <summary>
        /// Removes an extrude a sketch with a single amount in the normal direction of sketch plane.
        /// </summary>
        /// <param name="previous">Feature where the removal takes place.</param>
        /// <param name="sketchEntity">Source sketch entity.</param>
        /// <param name="amount">End amounts with negative indicating opposite to normal direction.</param>
        /// <param name="preprocessAmount">Converts subtractions into an equivalent addition as much as possible.</param>
        public ExtrudeRemove(FeatureBase previous, SketchEntity sketchEntity, double amount, bool preprocessAmount = false) : base(previous, sketchEntity, amount, preprocessAmount)
        {
        }

        /// <summary>
        /// Fails, without throwing, when the parent body is not a Brep; otherwise material is
        /// removed from it in place.
        /// </summary>
        protected override bool ExtrusionMethod(T parentBody)
        {
            // ActualAmount is used, so the cut range depends on PreprocessAmount as well as on
            // Amount.
            return parentBody is Brep body && body.ExtrudeRemove(SketchEntity,ActualAmount);
        }
    }
}
