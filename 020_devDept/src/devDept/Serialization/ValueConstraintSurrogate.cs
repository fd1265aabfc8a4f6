using System;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Serialization
{
    /// <summary>The saved form of a constraint with a value (a distance, a radius...): the value, after the ids.</summary>
    [Serializable]
    public abstract class ValueConstraintSurrogate : SketchItemSurrogate
    {
        public double Value;

        internal ValueConstraintSurrogate(ValueConstraint obj) : base(obj)
        {
        }

        protected override void CopyDataFromObject(SketchItem obj)
        {
            base.CopyDataFromObject(obj);
            Value = ((ValueConstraint)obj).targetValue;
        }

        protected override void CopyDataToObject(SketchItem obj)
        {
            base.CopyDataToObject(obj);
            ((ValueConstraint)obj).targetValue = Value;
        }
    }
}
