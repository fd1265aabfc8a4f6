/*
 * Saves a collinear constraint through the shared sketch-item surrogate data.
 */
using System;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Serialization
{
    [Serializable]
    public class CollinearConstraintSurrogate : SketchItemSurrogate
    {
        public CollinearConstraintSurrogate(CollinearConstraint obj) : base(obj)
        {
        }

        protected override SketchItem ConvertToObject()
        {
            // The cast picks the constructor overload for a null sketch. The constraint starts
            // with no sketch, and CopyDataToObject then fills in the saved values.
            var constraint = new CollinearConstraint((ConstraintSketch)null);
            CopyDataToObject(constraint);
            return constraint;
        }
    }
}
