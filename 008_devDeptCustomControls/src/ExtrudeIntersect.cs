using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Provides the elements required to intersect the extrusion of a sketch with a body.
    /// </summary>
    public class ExtrudeIntersect<T> : ExtrudeBoolean<T> where T : Entity
    {
        protected override string ElementName => "ExtrudeIntersect";

        /// <summary>
        /// With preprocessing on, the low end is mirrored from the high end; for Amount [-2, 5] the
        /// result is [-5, -2].
        /// </summary>
        protected override Interval ActualAmountInternal
        {
            get
            {
                return new Interval(Math.Min(-Amount.High, Amount.Low), Math.Max(-Amount.High, Amount.Low));
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ExtrudeIntersect{T}"/> class.
        /// </summary>
        public ExtrudeIntersect()
        {
        }


        /// <summary>
        /// Intersect extrude a sketch with given end amounts on both sides.
        /// </summary>
        /// <param name="previous">Feature where the intersect takes place.</param>
        /// <param name="sketchEntity">Source sketch entity.</param>
        /// <param name="amount">End amounts with negative indicating opposite to normal direction.</param>
        /// <param name="preprocessAmount">Converts subtractions into an equivalent addition as much as possible.</param>
        public ExtrudeIntersect(FeatureBase previous, SketchEntity sketchEntity, Interval amount, bool preprocessAmount = false) : base(previous, sketchEntity, amount, preprocessAmount)
        {
        }

        /// <summary>
        /// Uses ActualAmount, so PreprocessAmount decides whether Amount is passed as given or
        /// mirrored.
        /// </summary>
        protected override bool ExtrusionMethod(T parentBody)
        {
            return parentBody is Brep body && body.ExtrudeIntersect(SketchEntity, ActualAmount);
        }
    }
}
