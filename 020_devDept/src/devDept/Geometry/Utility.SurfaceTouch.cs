using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>True when the surface can touch another at a single point (<see cref="Surface.CanTouchAtPoint"/>), so that such points are probed for.</summary>
        internal static bool CanTouchAtPoint(Surface surface) => surface.CanTouchAtPoint();
    }
}
