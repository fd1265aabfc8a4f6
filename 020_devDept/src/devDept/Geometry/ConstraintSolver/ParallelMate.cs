using System;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Keeps the directions of two components' faces (a plane's normal, an axis) the same or, flipped,
    /// opposite; a plane and an axis are parallel when the axis lies along the plane.
    /// </summary>
    public class ParallelMate : Mate
    {
        internal ParallelMate(ConstraintData a, ConstraintData b, bool flipped = false) : base(a, b, flipped)
        {
        }

        protected override void UpdateName()
        {
            name = "Parallel: " + Component1.BlockName + " - " + Component2.BlockName + (Flipped ? " (Flipped)" : "");
        }

        public override bool IsFlippable()
        {
            return true;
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
                equations2.Add(ExpVector.DotProduct(d1, d2));
            else
                equations1.Add(Flipped ? d1 + d2 : d1 - d2);
        }
    }
}
