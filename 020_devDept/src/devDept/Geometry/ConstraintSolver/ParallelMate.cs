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

        protected override void UpdateEquationsInternal()
        {
            if (!GetDirections(out ConstraintData first, out ConstraintData second, out ExpVector d1, out ExpVector d2))
                return;
            if (first is PlanarConstraintData && !(second is PlanarConstraintData))
                equations2.Add(ExpVector.DotProduct(d1, d2));
            else
                equations1.Add(Flipped ? d1 + d2 : d1 - d2);
        }
    }
}
