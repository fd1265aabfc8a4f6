namespace devDept.Eyeshot.Entities
{
    /// <summary>What the curve holds for its use as a surface's trim curve.</summary>
    public partial class Curve
    {
        /// <summary>The curve as a trim curve of the same NURBS data and attributes, not yet tied to an edge.</summary>
        internal TrimCurve GetTrimCurve()
        {
            var trim = new TrimCurve(this, null);
            trim.CopyAttributes(this);
            trim.StartInitialPoint = StartInitialPoint;
            trim.EndInitialPoint = EndInitialPoint;
            return trim;
        }
    }
}
