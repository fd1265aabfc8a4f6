/*
 * Saves a collinear-points constraint through the shared sketch-item surrogate data.
 */
using System;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Serialization
{
    [Serializable]
    public class CollinearPointsConstraintSurrogate : SketchItemSurrogate
    {
        public CollinearPointsConstraintSurrogate(CollinearPointsConstraint obj) : base(obj)
        {
        }

        protected override SketchItem ConvertToObject()
        {
            // The cast picks the constructor overload for a null sketch. The new constraint holds
            // no saved values until CopyDataToObject has run.
            var constraint = new CollinearPointsConstraint((ConstraintSketch)null);
            CopyDataToObject(constraint);
            return constraint;
        }
    }
}
