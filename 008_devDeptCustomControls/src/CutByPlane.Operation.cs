using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public partial class CutByPlane<T>
    {
        /// <summary>
        /// Trims a copy of the solid with the plane of the plane feature (the flipped plane when
        /// Flip is set), as the solid's own cut does.
        /// </summary>
        public override bool Execute(T currentBody = null, skipActionType skipActionMode = skipActionType.useRegenMode)
        {
            Plane plane = PlaneFeature?.Plane;
            if (plane == null || !(GetStartingBody(currentBody) is Brep body))
                return false;

            if (body.CutBy(plane, Flip) != booleanFailureType.Success)
                return false;

            Result = (T)(Entity)body;
            return true;
        }
    }
}
