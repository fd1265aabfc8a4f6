using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    /// <summary>The approach to a profile or the departure from it: motions in the lead's own frame, which ends (or starts) at its origin on the profile.</summary>
    public abstract class Lead
    {
        protected Lead()
        {
        }

        public Toolpath.Motion[] Motions { get; protected set; } = new Toolpath.Motion[0];

        /// <summary>Makes the motions for a lead-in or a lead-out; the base sets the tolerance of the motions made.</summary>
        public virtual void Init(double tolerance, bool leadIn)
        {
            foreach (Toolpath.Motion motion in Motions)
                motion.Tolerance = tolerance;
        }

        /// <summary>The lead's motions until <see cref="Init"/>: a stick of the given length along Y from the origin, then a full circle of the radius tangent to it.</summary>
        protected void BuildAsLollipop(double radius, double length)
        {
            var center = Plane.XY;
            center.Translate(radius, length, 0);
            var circle = new Toolpath.CircularMotion(center, radius, new Interval(System.Math.PI, 3 * System.Math.PI)) { Approach = approachType.Lead };
            Motions = length > 0
                ? new Toolpath.Motion[] { new Toolpath.LinearMotion(new[] { new Point3D(0, 0, 0), new Point3D(0, length, 0) }, motionType.G01) { Approach = approachType.Lead }, circle }
                : new Toolpath.Motion[] { circle };
        }
    }
}
