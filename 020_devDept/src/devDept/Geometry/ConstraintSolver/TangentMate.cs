using System;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Keeps a cylinder or sphere touching a plane, another cylinder or a sphere: a plane and a
    /// sphere's centre or a cylinder's axis (along the plane) stay the radius apart, on the side of
    /// the normal or, flipped, behind it; two round faces touch outside (the sum of the radii apart)
    /// or, flipped, inside (the difference).
    /// </summary>
    public class TangentMate : Mate
    {
        internal TangentMate(ConstraintData a, ConstraintData b, bool flipped = false) : base(a, b, flipped)
        {
        }

        protected override void UpdateName()
        {
            name = "Tangent: " + Component1.BlockName + " - " + Component2.BlockName + (Flipped ? " (Flipped)" : "");
        }

        public override bool IsFlippable()
        {
            return true;
        }

        protected override void UpdateEquationsInternal()
        {
            GetOrderedConstraints(out ConstraintData first, out ConstraintData second, out _, out _);
            if (DistanceMate.Unsupported(first) || DistanceMate.Unsupported(second) || !(second is SphericalConstraintData round))
                return;
            // The distance mate's measure between the same sides, held at the radii.
            var gap = new DistanceMate(data1, data2).Gap(out _, out Scalar across);
            if (gap is null)
                return;
            if (first is PlanarConstraintData)
            {
                if (across is object)
                    equations2.Add(across);
                equations2.Add(gap - (Flipped ? -round.Radius : round.Radius));
                return;
            }
            var other = (SphericalConstraintData)first;
            // Two cylinders' axes stay parallel, pointing either way.
            if (first is CylindricalConstraintData a && second is CylindricalConstraintData b)
                equations1.Add(ExpVector.CrossProduct(a.Component.GetTransform().Transform(a.AxisZ), b.Component.GetTransform().Transform(b.AxisZ)));
            equations2.Add(gap - (Flipped ? Math.Abs(other.Radius - round.Radius) : other.Radius + round.Radius));
        }
    }
}
