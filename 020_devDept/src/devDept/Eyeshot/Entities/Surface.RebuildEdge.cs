namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// Makes the 3D edge of a trim curve of the surface's trimming (the curve at curveIndex of the loop at
        /// loopIndex) anew from the trim, lifted onto the surface within the tolerance.
        /// </summary>
        internal void RebuildEdge(int loopIndex, int curveIndex, double tolerance)
        {
            ICurve[] curves = Trimming.ContourList[loopIndex].GetIndividualCurves();
            if (curves[curveIndex] is TrimCurve trim)
                trim.Edge = LiftCurve(trim, tolerance);
        }
    }
}
