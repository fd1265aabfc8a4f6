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

        protected override void UpdateEquationsInternal()
        {
            if (!GetDirections(out ConstraintData first, out ConstraintData second, out ExpVector d1, out ExpVector d2))
                return;
            if (first is PlanarConstraintData && !(second is PlanarConstraintData))
                equations1.Add(ExpVector.CrossProduct(d1, d2));
            else
                equations2.Add(ExpVector.DotProduct(d1, d2));
        }
    }
}
