using System.Linq;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    public partial class CompositeCurve
    {
        /// <summary>The outline of a straight slot on the plane, as the sketch's slot (<see cref="Sketch.AddSlot"/>) lies.</summary>
        public static CompositeCurve CreateSlot(Plane plane, double x, double y, double length, double radius, double angle)
        {
            var sketch = new Sketch { SketchPlane = plane };
            return Outline(sketch.AddSlot(x, y, length, radius, angle, false));
        }

        /// <summary>The outline of a slot along an arc on the plane, as the sketch's (<see cref="Sketch.AddCircularSlot"/>) lies.</summary>
        public static CompositeCurve CreateCircularSlot(Plane plane, double x, double y, double startAngle, double deltaAngle, double radius, double slotRadius)
        {
            var sketch = new Sketch { SketchPlane = plane };
            return Outline(sketch.AddCircularSlot(x, y, startAngle, deltaAngle, radius, slotRadius));
        }

        private static CompositeCurve Outline(SketchCurve[] curves)
        {
            return new CompositeCurve(curves.Select(c => (ICurve)c.GetEntity()));
        }
    }
}
