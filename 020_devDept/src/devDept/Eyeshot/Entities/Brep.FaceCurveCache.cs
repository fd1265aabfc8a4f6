namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>The edge curves of a face, loop by loop, once gathered (<see cref="Brep.GetFaceCurves"/>), so that the faces tessellated in parallel read them without building them again.</summary>
        internal sealed class FaceCurveCache
        {
            internal ICurve[] LoopCurves;
        }
    }
}
