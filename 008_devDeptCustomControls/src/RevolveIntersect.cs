/*
 * Intersection of a revolved sketch with the previous body, saved as RevolveIntersect. It sets no
 * colour of its own, so it keeps RevolveBoolean's green.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public class RevolveIntersect<T> : RevolveBoolean<T> where T : Entity
    {
        protected override string ElementName => "RevolveIntersect";

        public RevolveIntersect()
        {
        }

        public RevolveIntersect(FeatureBase previous, SketchEntity sketchEntity, double startAngleInRad, double deltaAngleInRad, Vector3D axis, Point3D center) : base(previous, sketchEntity, startAngleInRad, deltaAngleInRad, axis, center)
        {
        }

        public RevolveIntersect(FeatureBase previous, SketchEntity sketchEntity, double angleInRad, Vector3D axis, Point3D center) : base(previous, sketchEntity, angleInRad, axis, center)
        {
        }

        public RevolveIntersect(FeatureBase previous, SketchEntity sketchEntity, double startAngleInRad, double angleInRad, SketchEntity axisSketchEntity, int axisSketchIndex) : base(previous, sketchEntity, startAngleInRad, angleInRad, axisSketchEntity, axisSketchIndex)
        {
        }

        /// <summary>
        /// Gives false for a parent body that is not a Brep. With a Brep, the call's own success
        /// value decides whether ExecuteInternal sets the result.
        /// </summary>
        protected override bool RevolveMethod(T parentBody)
        {
            return parentBody is Brep body && body.RevolveIntersect(SketchEntity, StartAngle, Angle, Axis, Center);
        }
    }
}
