using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        /// <summary>An empty sketch on the plane (the sketch a planar face of a solid starts).</summary>
        public SketchEntity(Plane plane) : this(new Sketch { SketchPlane = (Plane)plane.Clone() })
        {
        }
    }
}
