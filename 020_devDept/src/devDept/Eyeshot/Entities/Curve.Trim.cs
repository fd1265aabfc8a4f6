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

        /// <summary>
        /// This curve (in a surface's parameter space) as the trim curve of the given edge, with its
        /// vertices (the edge's points there); the index is the trim curve's place in its loop (-1: not given).
        /// </summary>
        internal TrimCurve CreateTrimCurve(ICurve edge, int index = -1)
        {
            var trim = new TrimCurve(this, edge);
            trim.CopyAttributes(this);
            trim.Vertices = Vertices;
            trim.Index = index;
            return trim;
        }
    }
}
