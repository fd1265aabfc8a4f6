/*
 * Removal of a revolved sketch from the previous body, saved as RevolveRemove. Its constructors
 * forward unchanged to RevolveBoolean.
 */
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public class RevolveRemove<T> : RevolveBoolean<T> where T : Entity
    {
        protected override string ElementName => "RevolveRemove";

        /// <summary>
        /// Red overrides RevolveBoolean's green, so removals stand out from additions.
        /// </summary>
        protected override Color VisualRepresentationColor => Color.Red;

        public RevolveRemove()
        {
        }

        public RevolveRemove(FeatureBase previous, SketchEntity sketchEntity, double startAngleInRad, double deltaAngleInRad, Vector3D axis, Point3D center) : base(previous, sketchEntity, startAngleInRad, deltaAngleInRad, axis, center)
        {
        }

        public RevolveRemove(FeatureBase previous, SketchEntity sketchEntity, double angleInRad, Vector3D axis, Point3D center) : base(previous, sketchEntity, angleInRad, axis, center)
        {
        }

        public RevolveRemove(FeatureBase previous, SketchEntity sketchEntity, double startAngleInRad, double angleInRad, SketchEntity axisSketchEntity, int axisSketchIndex) : base(previous, sketchEntity, startAngleInRad, angleInRad, axisSketchEntity, axisSketchIndex)
        {
        }

        /// <summary>
        /// Gives false for a parent body that is not a Brep. The axis and center come from
        /// RevolveBoolean's refresh just before this call.
        /// </summary>
        protected override bool RevolveMethod(T parentBody)
        {
            return parentBody is Brep body && body.RevolveRemove(SketchEntity, StartAngle, Angle, Axis, Center);
        }
    }
}
