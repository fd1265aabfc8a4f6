/*
 * Union of a revolved sketch with the previous body. It is drawn in green and saved as RevolveAdd,
 * and every constructor forwards unchanged to RevolveBoolean.
 */
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public class RevolveAdd<T> : RevolveBoolean<T> where T : Entity
    {
        protected override string ElementName => "RevolveAdd";

        protected override Color VisualRepresentationColor => Color.Green;

        public RevolveAdd()
        {
        }

        public RevolveAdd(FeatureBase previous, SketchEntity sketchEntity, double startAngleInRad, double angleInRad, Vector3D axis, Point3D center) : base(previous, sketchEntity, startAngleInRad, angleInRad, axis, center)
        {
        }

        public RevolveAdd(FeatureBase previous, SketchEntity sketchEntity, double angleInRad, Vector3D axis, Point3D center) : base(previous, sketchEntity, angleInRad, axis, center)
        {
        }

        public RevolveAdd(FeatureBase previous, SketchEntity sketchEntity, double startAngleInRad, double angleInRad, SketchEntity axisSketchEntity, int axisSketchIndex) : base(previous, sketchEntity, startAngleInRad, angleInRad, axisSketchEntity, axisSketchIndex)
        {
        }

        /// <summary>
        /// Gives false without touching anything when the parent body is not a Brep, including when
        /// it is null. Otherwise it uses Axis and Center, which RevolveBoolean refreshes from any
        /// sketch axis just before calling this.
        /// </summary>
        protected override bool RevolveMethod(T parentBody)
        {
            return parentBody is Brep body && body.RevolveAdd(SketchEntity, StartAngle, Angle, Axis, Center);
        }
    }
}
