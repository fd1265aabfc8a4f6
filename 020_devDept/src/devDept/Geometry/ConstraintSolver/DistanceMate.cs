namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Holds the distance between two components' faces: two planes stay parallel (facing the same
    /// way or, flipped, opposite) at the distance along the first one's normal; a sphere's centre or
    /// a cylinder's axis stays at the distance from a plane (the axis along it); two centres or
    /// parallel axes stay the distance apart.
    /// </summary>
    public class DistanceMate : Mate
    {
        internal DistanceMate(ConstraintData a, ConstraintData b, bool flipped = false) : base(a, b, flipped)
        {
            Distance = Measure();
            UpdateName();
        }

        /// <summary>The distance held.</summary>
        public double Distance { get; private set; }

        /// <summary>Holds another distance from the next solve on.</summary>
        public void ChangeDistance(double distance)
        {
            Distance = distance;
            ValueChanged();
        }

        protected override void UpdateName()
        {
            name = "Distance: " + Component1.BlockName + " - " + Component2.BlockName + " (" + Distance.ToString("0.###") + ")" + (Flipped ? " (Flipped)" : "");
        }

        public override bool IsFlippable()
        {
            return true;
        }

        protected override void UpdateEquationsInternal()
        {
            Scalar gap = Gap(out ExpVector axes, out Scalar across);
            if (gap is null)
                return;
            if (axes != null)
                equations1.Add(axes);
            if (across is object)
                equations2.Add(across);
            equations2.Add(gap - Distance);
        }

        private double Measure()
        {
            Scalar gap = Gap(out _, out _);
            return gap is null ? 0 : gap.Evaluate();
        }

        /// <summary>
        /// The distance the sides have now, as an expression of the placements, with the equation
        /// that keeps their directions in line or the one that keeps an axis along a plane (null when
        /// none is needed); null for a pair that takes no distance.
        /// </summary>
        internal Scalar Gap(out ExpVector axes, out Scalar across)
        {
            axes = null;
            across = null;
            GetOrderedConstraints(out ConstraintData first, out ConstraintData second, out _, out _);
            ComponentTransform c1 = first.Component.GetTransform();
            ComponentTransform c2 = second.Component.GetTransform();
            if (Unsupported(first) || Unsupported(second))
                return null;
            switch (first)
            {
                case PlanarConstraintData plane when second is PlanarConstraintData other:
                    {
                        ExpVector n1 = c1.Transform(plane.AxisZ);
                        ExpVector n2 = c2.Transform(other.AxisZ);
                        axes = Flipped ? n1 + n2 : n1 - n2;
                        return ExpVector.DotProduct(c2.Transform(other.Origin) - c1.Transform(plane.Origin), n1);
                    }
                case PlanarConstraintData plane when second is SphericalConstraintData round:
                    {
                        ExpVector n1 = c1.Transform(plane.AxisZ);
                        if (round is CylindricalConstraintData cylinder)
                            across = ExpVector.DotProduct(n1, c2.Transform(cylinder.AxisZ));
                        return ExpVector.DotProduct(c2.Transform(round.Center) - c1.Transform(plane.Origin), n1);
                    }
                case CylindricalConstraintData cylinder when second is CylindricalConstraintData other:
                    {
                        ExpVector a1 = c1.Transform(cylinder.AxisZ);
                        ExpVector a2 = c2.Transform(other.AxisZ);
                        axes = Flipped ? a1 + a2 : a1 - a2;
                        return ExpVector.CrossProduct(c2.Transform(other.Center) - c1.Transform(cylinder.Center), a1).Length();
                    }
                case SphericalConstraintData round when second is SphericalConstraintData other:
                    {
                        if (round is CylindricalConstraintData cylinder)
                            return ExpVector.CrossProduct(c2.Transform(other.Center) - c1.Transform(cylinder.Center), c1.Transform(cylinder.AxisZ)).Length();
                        if (other is CylindricalConstraintData axial)
                            return ExpVector.CrossProduct(c1.Transform(round.Center) - c2.Transform(axial.Center), c2.Transform(axial.AxisZ)).Length();
                        return (c2.Transform(other.Center) - c1.Transform(round.Center)).Length();
                    }
                default:
                    return null;
            }
        }
    
        /// <summary>The kinds whose distance is not a plane's, a centre's or an axis's: revolved, conical and toroidal faces.</summary>
        internal static bool Unsupported(ConstraintData data)
        {
            return data is RevolvedConstraintData || data is ConicalConstraintData || data is ToroidalConstraintData;
        }
    }
}
