using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public partial class Sweep<T>
    {
        /// <summary>
        /// The sketch's region swept along the rail (the rail sketch's first chain of joined
        /// curves) within the tolerance: a solid, or a mesh. False when the rail or the region is
        /// missing or the sweep gives nothing.
        /// </summary>
        protected bool CreateBaseResult(out T result)
        {
            result = null;
            Region region = SketchEntity.Sketch.ConvertToRegions(true).FirstOrDefault();
            if (region == null || !GetRail(out ICurve rail))
                return false;

            if (typeof(T) == typeof(Brep))
                result = region.SweepAsBrep(rail, Tolerance) as T;
            else if (typeof(T) == typeof(Mesh))
                result = region.SweepAsMesh(rail, Tolerance, sweepMethodType.RotationMinimizingFrames, MESH_NATURE) as T;

            return result != null;
        }
    }
}
