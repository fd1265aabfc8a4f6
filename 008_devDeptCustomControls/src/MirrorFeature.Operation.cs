using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public partial class MirrorFeature<T>
    {
        /// <summary>The body reflected across the plane (a copy; the body handed in stays).</summary>
        public override bool Execute(T currentBody = null, skipActionType skipActionMode = skipActionType.useRegenMode)
        {
            T body = GetStartingBody(currentBody);
            if (body == null || Plane == null)
                return false;

            body.TransformBy(Transformation.CreateReflection(Plane));
            Result = body;
            return true;
        }
    }
}
