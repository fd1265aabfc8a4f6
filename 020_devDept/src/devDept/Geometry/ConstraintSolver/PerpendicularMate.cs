using System;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Keeps the directions of two components' faces (a plane's normal, an axis) at right angles;
    /// a plane and an axis are perpendicular when the axis runs along the plane's normal.
    /// </summary>
    public class PerpendicularMate : Mate
    {
        internal PerpendicularMate(ConstraintData a, ConstraintData b, bool flipped = false) : base(a, b, flipped)
        {
        }

        protected override void UpdateName()
        {
            name = "Perpendicular: " + Component1.BlockName + " - " + Component2.BlockName;
        }

        public override bool IsFlippable()
        {
            return false;
        }

        public override devDept.Serialization.MateSurrogate ConvertToSurrogate()
        {
            throw new NotSupportedException(GetType().Name);
        }

        protected override void UpdateEquationsInternal()
        {
            GetOrderedConstraints(out ConstraintData first, out ConstraintData second, out _, out _);
            ExpVector d1 = Direction(first, first.Component.GetTransform());
            ExpVector d2 = Direction(second, second.Component.GetTransform());
            if (d1 == null || d2 == null)
                return;
            if (first is PlanarConstraintData && !(second is PlanarConstraintData))
                equations1.Add(ExpVector.CrossProduct(d1, d2));
            else
                equations2.Add(ExpVector.DotProduct(d1, d2));
        }
    }
}
