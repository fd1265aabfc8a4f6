/*
 * Saves a radius constraint through its base as ids and target value.
 */
using System;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Serialization
{
    [Serializable]
    public class RadiusConstraintSurrogate : ValueConstraintSurrogate
    {
        public RadiusConstraintSurrogate(RadiusConstraint radiusConstraint) : base(radiusConstraint)
        {
        }

        protected override SketchItem ConvertToObject()
        {
            // The constraint is made with no sketch; the base copies then set its id, curve ids
            // and value.
            RadiusConstraint radiusConstraint = new RadiusConstraint((ConstraintSketch)null);
            CopyDataToObject(radiusConstraint);
            return radiusConstraint;
        }
    }
}
