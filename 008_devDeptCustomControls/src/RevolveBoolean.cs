/*
 * Abstract base for revolves combined with the previous body. ExecuteInternal refreshes the axis,
 * runs the subclass RevolveMethod and, on success, makes the previous body itself the result.
 * Constructors store the previous feature.
 */
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public abstract class RevolveBoolean<T> : Revolve<T> where T : Entity
    {
        protected abstract bool RevolveMethod(T parentBody);

        protected override string ElementName => "RevolveBool";

        /// <summary>
        /// A default green for subclasses that do not set their own colour, such as
        /// RevolveIntersect.
        /// </summary>
        protected override Color VisualRepresentationColor => Color.Green;

        public RevolveBoolean()
        {
        }

        public RevolveBoolean(FeatureBase previous, SketchEntity sketchEntity, double startAngleInRad, double angleInRad, Vector3D axis, Point3D center) : base(sketchEntity, startAngleInRad, angleInRad, axis, center)
        {
            prevFeature = previous;
            SketchEntity = sketchEntity;
        }

        public RevolveBoolean(FeatureBase previous, SketchEntity sketchEntity, double angleInRad, Vector3D axis, Point3D center) : base(sketchEntity, angleInRad, axis, center)
        {
            prevFeature = previous;
            SketchEntity = sketchEntity;
        }

        public RevolveBoolean(FeatureBase previous, SketchEntity sketchEntity, double startAngleInRad, double angleInRad, SketchEntity axisSketchEntity, int axisSketchIndex) : base(sketchEntity, startAngleInRad, angleInRad, axisSketchEntity, axisSketchIndex)
        {
            prevFeature = previous;
            SketchEntity = sketchEntity;
        }

        protected override bool ExecuteInternal(T previousResult)
        {
            // This must come first: when a sketch axis is used, Axis and Center get their values
            // only here, so RevolveMethod would otherwise see stale or null values.
            UpdateAxisCenter();

            // Unlike ExtrudeBoolean there is no check that T is Brep; each subclass's type test on
            // the parent body stands in for it.
            if (!RevolveMethod(previousResult))
                return false;

            // The previous body object is reused as the result, so the feature hands on that same
            // instance.
            Result = previousResult;
            return true;
        }
    }
}
